/*
 * Holds one currency balance row: which character it belongs to, the CurrencyType and the amount.
 * The nested BSATN struct moves it to and from BSATN. Read makes an empty instance and fills it
 * via ReadFields, and Write delegates to WriteFields. GetAlgebraicType registers a four-field
 * product built from the per-field readers/writers. Equality and hashing compare all four fields
 * by value.
 */
#nullable enable

using System;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB;
using SpacetimeDB.ClientApi;
using System.Runtime.CompilerServices;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class Currency : IEquatable<Currency>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        /// <summary>
        /// An enum on the C# side, written and read through Enum&lt;CurrencyType&gt;.
        /// </summary>
        [DataMember(Name = "currency_type")]
        public CurrencyType CurrencyType;
        /// <summary>
        /// Stored as an unsigned 64-bit count, so it cannot hold negative values.
        /// </summary>
        [DataMember(Name = "amount")]
        public ulong Amount;

        /// <summary>
        /// Assigns each argument directly to its field, with no range or consistency checks.
        /// </summary>
        public Currency(
            uint Id,
            uint CharacterId,
            CurrencyType CurrencyType,
            ulong Amount
        )
        {
            this.Id = Id;
            this.CharacterId = CharacterId;
            this.CurrencyType = CurrencyType;
            this.Amount = Amount;
        }

        /// <summary>
        /// Every field is a value type, so nothing needs setting before Read fills the fields; they
        /// default to 0 and the enum's zero value.
        /// </summary>
        public Currency()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<Currency>
        {
            /// <summary>
            /// One static reader/writer per field, shared across all serializer instances. Id and
            /// CharacterId are U32 and Amount is U64, matching the field types.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U32 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<CurrencyType> CurrencyTypeRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 AmountRW = new();

            public Currency Read(BinaryReader reader)
            {
                var result = new Currency();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, Currency value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// The elements follow the field declaration order and use nameof, so the registered
            /// names are Id, CharacterId, CurrencyType and Amount.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Currency>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CurrencyType), CurrencyTypeRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Amount), AmountRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Currency>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"Currency {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, CurrencyType = {SpacetimeDB.BSATN.StringUtil.GenericToString(CurrencyType)}, Amount = {SpacetimeDB.BSATN.StringUtil.GenericToString(Amount)} }}";

        /// <summary>
        /// With Id = 3 and CharacterId = 3, the XOR gives 3 ^ 3 = 0, leaving the hash to
        /// CurrencyType and Amount. Equal objects still hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = Id.GetHashCode();
            hashCode ^= CharacterId.GetHashCode();
            hashCode ^= CurrencyType.GetHashCode();
            hashCode ^= Amount.GetHashCode();
            return hashCode;
        }


        public bool Equals(Currency? that)
        {
            if (that == null)
                return false;
            var idEqual = Id.Equals(that.Id);
            var characterIdEqual = CharacterId.Equals(that.CharacterId);
            // Compares the enum values directly.
            var currencyTypeEqual = CurrencyType == that.CurrencyType;
            var amountEqual = Amount.Equals(that.Amount);
            return idEqual && characterIdEqual && currencyTypeEqual && amountEqual;
        }

        public override bool Equals(object? that)
        {
            if (that == null)
                return false;
            // The as-cast yields null for another type, which returns false instead of throwing.
            var that_ = that as Currency;
            if (that_ == null)
                return false;
            return Equals(that_);
        }

        /// <summary>
        /// Casting to object keeps the null checks from calling this operator again. object.Equals
        /// then returns true only when both sides are null.
        /// </summary>
        public static bool operator ==(Currency? this_, Currency? that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return object.Equals(this_, that);
            return this_.Equals(that);
        }

        public static bool operator !=(Currency? this_, Currency? that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return !object.Equals(this_, that);
            return !this_.Equals(that);
        }
    }
}
