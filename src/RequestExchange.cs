/*
 * Holds the one argument of the "request_exchange" reducer: the id of the target character.
 * BSATN.Read makes an instance with the parameterless constructor and lets ReadFields populate it,
 * and Write delegates to WriteFields. GetAlgebraicType registers a product with a single element.
 * Two instances are equal and hash alike whenever their TargetCharacterId values match.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using System.Threading;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;
using Thread = System.Threading.Thread;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class RequestExchange : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<Reducer.RequestExchange>
        {
            /// <summary>
            /// Snake_case data-contract name; the BSATN schema element is named TargetCharacterId
            /// via nameof.
            /// </summary>
            [DataMember(Name = "target_character_id")]
            public uint TargetCharacterId;

            /// <summary>
            /// Stores the id unchanged; any uint, including 0, is accepted.
            /// </summary>
            public RequestExchange(
                uint TargetCharacterId
            )
            {
                this.TargetCharacterId = TargetCharacterId;
            }
            /// <summary>
            /// Leaves TargetCharacterId at 0 until BSATN.Read fills it.
            /// </summary>
            public RequestExchange()
            {
            }

            /// <summary>
            /// Explicit implementation, so callers must go through IReducerArgs to read the name.
            /// </summary>
            string IReducerArgs.ReducerName => "request_exchange";

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            /// <summary>
            /// The doubled braces render as literal braces, and the id is formatted by
            /// StringUtil.GenericToString.
            /// </summary>
            public override string ToString() => $"RequestExchange {{ TargetCharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetCharacterId)} }}";

            public bool Equals(RequestExchange that)
            {
                if (((object)that) == null)
                {
                    return false;
                }

                // Compares values, not references: two separate instances with id 7 are equal.
                return TargetCharacterId.Equals(that.TargetCharacterId);
            }

            public override bool Equals(System.Object that)
            {
                if (that == null)
                {
                    return false;
                }
                // Any non-RequestExchange object becomes null and yields false.
                var that_ = that as RequestExchange;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public override int GetHashCode()
            {
                // The uint's bits read as an int, so id 7 hashes to 7.
                return TargetCharacterId.GetHashCode();
            }

            public static bool operator ==(RequestExchange this_, RequestExchange that)
            {
                // Only null against null counts as equal; this avoids calling Equals on a null
                // left side.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(RequestExchange this_, RequestExchange that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<Reducer.RequestExchange>
            {
                /// <summary>
                /// Shared U32 instance that supplies the element's type to GetAlgebraicType.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.U32 TargetCharacterIdRW = new();

                public Reducer.RequestExchange Read(BinaryReader reader)
                {
                    var result = new Reducer.RequestExchange();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, Reducer.RequestExchange value)
                {
                    value.WriteFields(writer);
                }

                /// <summary>
                /// The lambda ignores its parameter and lists TargetCharacterId as the only
                /// element.
                /// </summary>
                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Reducer.RequestExchange>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(TargetCharacterId), TargetCharacterIdRW.GetAlgebraicType(registrar))
                }));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Reducer.RequestExchange>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
