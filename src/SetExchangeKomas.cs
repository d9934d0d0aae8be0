/*
 * Represents the ExchangeId and Amount arguments of a set_exchange_komas reducer call with value
 * equality. BSATN creates an empty instance and has ReadFields fill it, writes through
 * WriteFields, and registers a product of a U32 and a U64. Hashing XORs the two field hashes, and
 * Equals, the object overload and both operators all end in the same two-field comparison.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [Type]
        [DataContract]
        public sealed partial class SetExchangeKomas : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<SetExchangeKomas>
        {
            [DataMember(Name = "exchange_id")]
            public uint ExchangeId;
            /// <summary>
            /// Unsigned 64-bit, so it cannot hold a negative amount; BSATN writes it through the
            /// U64 serializer.
            /// </summary>
            [DataMember(Name = "amount")]
            public ulong Amount;

            public SetExchangeKomas(uint ExchangeId, ulong Amount)
            {
                this.ExchangeId = ExchangeId;
                this.Amount = Amount;
            }

            /// <summary>
            /// Leaves both fields at 0 until BSATN.Read fills them through ReadFields.
            /// </summary>
            public SetExchangeKomas()
            {
            }

            /// <summary>
            /// Fixed reducer name, exposed only through IReducerArgs.
            /// </summary>
            string IReducerArgs.ReducerName => "set_exchange_komas";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public readonly partial struct BSATN : IReadWrite<SetExchangeKomas>
            {
                internal static readonly SpacetimeDB.BSATN.U32 ExchangeIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U64 AmountRW = new();

                public SetExchangeKomas Read(BinaryReader reader)
                {
                    var value = new SetExchangeKomas();
                    value.ReadFields(reader);
                    return value;
                }

                public void Write(BinaryWriter writer, SetExchangeKomas value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return registrar.RegisterType<SetExchangeKomas>(_ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new(nameof(ExchangeId), ExchangeIdRW.GetAlgebraicType(registrar)),
                        new(nameof(Amount), AmountRW.GetAlgebraicType(registrar)),
                    }));
                }

                AlgebraicType IReadWrite<SetExchangeKomas>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }

            public override string ToString() => $"SetExchangeKomas {{ ExchangeId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ExchangeId)}, Amount = {SpacetimeDB.BSATN.StringUtil.GenericToString(Amount)} }}";

            public override int GetHashCode()
            {
                // A ulong hashes as its low 32 bits XOR its high 32 bits, so Amount 2^32 + 1
                // hashes to 1 ^ 1 = 0, and with ExchangeId 9 the total is 9.
                int hashCode = ExchangeId.GetHashCode();
                hashCode ^= Amount.GetHashCode();
                return hashCode;
            }

            public bool Equals(SetExchangeKomas that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                // Both comparisons run before the result is combined; both fields are value types,
                // so neither can be null.
                var ExchangeId_equals = ExchangeId.Equals(that.ExchangeId);
                var Amount_equals = Amount.Equals(that.Amount);
                return ExchangeId_equals && Amount_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                // The as cast yields null for anything that is not a SetExchangeKomas, so
                // comparisons with other reducer types return false.
                var that_ = that as SetExchangeKomas;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(SetExchangeKomas this_, SetExchangeKomas that)
            {
                // With a null operand, object.Equals returns true only when both are null; the
                // object casts avoid re-entering this operator.
                if ((((object)this_) == null) || (((object)that) == null))
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(SetExchangeKomas this_, SetExchangeKomas that)
            {
                if ((((object)this_) == null) || (((object)that) == null))
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
        }
    }
}
