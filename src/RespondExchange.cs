/*
 * Carries the arguments of the "respond_exchange" reducer: an exchange id and an accept flag.
 * BSATN.Read creates an instance with the parameterless constructor and has ReadFields fill both
 * fields, and Write delegates to WriteFields. GetAlgebraicType registers a two-element product in
 * the order ExchangeId, Accept. Equality requires both fields to match, and the hash combines
 * both.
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
        public sealed partial class RespondExchange : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<Reducer.RespondExchange>
        {
            /// <summary>
            /// Data-contract name in snake_case; the BSATN schema names this element ExchangeId via
            /// nameof.
            /// </summary>
            [DataMember(Name = "exchange_id")]
            public uint ExchangeId;
            /// <summary>
            /// Data-contract name for the flag; it defaults to false when built with the
            /// parameterless constructor.
            /// </summary>
            [DataMember(Name = "accept")]
            public bool Accept;

            /// <summary>
            /// The parameters shadow the fields, so this. selects the fields.
            /// </summary>
            public RespondExchange(
                uint ExchangeId,
                bool Accept
            )
            {
                this.ExchangeId = ExchangeId;
                this.Accept = Accept;
            }
            /// <summary>
            /// Leaves ExchangeId at 0 and Accept at false so BSATN.Read can fill them afterwards.
            /// </summary>
            public RespondExchange()
            {
            }

            string IReducerArgs.ReducerName => "respond_exchange";

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            /// <summary>
            /// Both values are formatted by StringUtil.GenericToString inside literal braces.
            /// </summary>
            public override string ToString() => $"RespondExchange {{ ExchangeId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ExchangeId)}, Accept = {SpacetimeDB.BSATN.StringUtil.GenericToString(Accept)} }}";

            public bool Equals(RespondExchange that)
            {
                if (((object)that) == null)
                {
                    return false;
                }

                // Accepting and declining the same exchange are different values: (5, true) is not
                // equal to (5, false).
                return ExchangeId.Equals(that.ExchangeId) && Accept.Equals(that.Accept);
            }

            public override bool Equals(System.Object that)
            {
                if (that == null)
                {
                    return false;
                }
                // Non-RespondExchange objects become null here and compare unequal.
                var that_ = that as RespondExchange;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public override int GetHashCode()
            {
                // A bool hashes to 1 for true and 0 for false, so (5, true) gives 5^1 = 4, the
                // same as (4, false) gives 4^0 = 4; Equals still separates them.
                return ExchangeId.GetHashCode() ^ Accept.GetHashCode();
            }

            public static bool operator ==(RespondExchange this_, RespondExchange that)
            {
                // null == null is true; null against an instance is false.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(RespondExchange this_, RespondExchange that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<Reducer.RespondExchange>
            {
                /// <summary>
                /// One shared reader and writer per field type, used here only for the schema.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.U32 ExchangeIdRW = new();
                internal static readonly SpacetimeDB.BSATN.Bool AcceptRW = new();

                public Reducer.RespondExchange Read(BinaryReader reader)
                {
                    var result = new Reducer.RespondExchange();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, Reducer.RespondExchange value)
                {
                    value.WriteFields(writer);
                }

                /// <summary>
                /// The factory argument is ignored; element order ExchangeId then Accept follows
                /// field declaration order.
                /// </summary>
                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Reducer.RespondExchange>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ExchangeId), ExchangeIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(Accept), AcceptRW.GetAlgebraicType(registrar))
                }));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Reducer.RespondExchange>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
