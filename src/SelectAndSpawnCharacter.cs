/*
 * Holds the single argument of the "select_and_spawn_character" reducer, a character id.
 * BSATN.Read builds an instance with the parameterless constructor and lets ReadFields set the id,
 * and Write delegates to WriteFields. GetAlgebraicType registers a one-element product schema.
 * Equality, hashing and ToString depend only on CharacterId.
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
        public sealed partial class SelectAndSpawnCharacter : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<Reducer.SelectAndSpawnCharacter>
        {
            /// <summary>
            /// Snake_case data-contract name; the BSATN schema uses the C# name CharacterId through
            /// nameof.
            /// </summary>
            [DataMember(Name = "character_id")]
            public uint CharacterId;

            /// <summary>
            /// Copies the id without checks; 0 and uint.MaxValue are both accepted.
            /// </summary>
            public SelectAndSpawnCharacter(
                uint CharacterId
            )
            {
                this.CharacterId = CharacterId;
            }
            /// <summary>
            /// Leaves CharacterId at 0 so BSATN.Read can fill it in afterwards.
            /// </summary>
            public SelectAndSpawnCharacter()
            {
            }

            /// <summary>
            /// Explicit implementation, reachable only through an IReducerArgs reference.
            /// </summary>
            string IReducerArgs.ReducerName => "select_and_spawn_character";

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            /// <summary>
            /// The id is formatted with StringUtil.GenericToString between literal braces.
            /// </summary>
            public override string ToString() => $"SelectAndSpawnCharacter {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)} }}";

            public bool Equals(SelectAndSpawnCharacter that)
            {
                if (((object)that) == null)
                {
                    return false;
                }

                // Value comparison: two distinct instances with id 3 are equal.
                return CharacterId.Equals(that.CharacterId);
            }

            public override bool Equals(System.Object that)
            {
                if (that == null)
                {
                    return false;
                }
                // Anything that is not a SelectAndSpawnCharacter becomes null and compares
                // unequal.
                var that_ = that as SelectAndSpawnCharacter;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public override int GetHashCode()
            {
                // The uint's bits read as an int, so id 3 hashes to 3.
                return CharacterId.GetHashCode();
            }

            public static bool operator ==(SelectAndSpawnCharacter this_, SelectAndSpawnCharacter that)
            {
                // Both null gives true and one null gives false, without calling Equals on null.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(SelectAndSpawnCharacter this_, SelectAndSpawnCharacter that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<Reducer.SelectAndSpawnCharacter>
            {
                /// <summary>
                /// Shared U32 instance supplying the element type to the schema.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();

                public Reducer.SelectAndSpawnCharacter Read(BinaryReader reader)
                {
                    var result = new Reducer.SelectAndSpawnCharacter();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, Reducer.SelectAndSpawnCharacter value)
                {
                    value.WriteFields(writer);
                }

                /// <summary>
                /// The lambda ignores its argument and lists CharacterId as the only element.
                /// </summary>
                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Reducer.SelectAndSpawnCharacter>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar))
                }));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Reducer.SelectAndSpawnCharacter>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
