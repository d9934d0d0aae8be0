/*
 * Holds one combat reward row: the XP and komas a character earned in a combat, plus an Applied
 * flag. The nested BSATN struct is the serializer handed out by GetSerializer. Read builds an
 * empty instance and fills it through ReadFields, and Write passes the value to WriteFields.
 * GetAlgebraicType registers the six-field product from the per-field readers/writers. Equals,
 * GetHashCode and the operators compare every field by value.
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
    public sealed partial class CombatXpReward : IEquatable<CombatXpReward>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "combat_id")]
        public ulong CombatId;
        /// <summary>
        /// This id is 32-bit while Id and CombatId are 64-bit. Its reader/writer is U32 to match,
        /// so widening it means changing CharacterIdRW as well.
        /// </summary>
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        [DataMember(Name = "xp_gained")]
        public ulong XpGained;
        [DataMember(Name = "komas_gained")]
        public ulong KomasGained;
        /// <summary>
        /// Part of equality and hashing like the other fields, so two rows that differ only in this
        /// flag are unequal.
        /// </summary>
        [DataMember(Name = "applied")]
        public bool Applied;

        public CombatXpReward(
            ulong Id,
            ulong CombatId,
            uint CharacterId,
            ulong XpGained,
            ulong KomasGained,
            bool Applied
        )
        {
            this.Id = Id;
            this.CombatId = CombatId;
            this.CharacterId = CharacterId;
            this.XpGained = XpGained;
            this.KomasGained = KomasGained;
            this.Applied = Applied;
        }

        /// <summary>
        /// All fields are value types, so the defaults (0 and false) are valid until Read fills
        /// them.
        /// </summary>
        public CombatXpReward()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatXpReward>
        {
            /// <summary>
            /// Static, shared readers/writers, one per field, chosen to match each field's width:
            /// U64, U32 or Bool.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 XpGainedRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 KomasGainedRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool AppliedRW = new();

            public CombatXpReward Read(BinaryReader reader)
            {
                var result = new CombatXpReward();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, CombatXpReward value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Listed in declaration order with nameof names, so the registered element names are
            /// the C# names, not the snake_case DataMember names.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CombatXpReward>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(XpGained), XpGainedRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(KomasGained), KomasGainedRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Applied), AppliedRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatXpReward>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"CombatXpReward {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, XpGained = {SpacetimeDB.BSATN.StringUtil.GenericToString(XpGained)}, KomasGained = {SpacetimeDB.BSATN.StringUtil.GenericToString(KomasGained)}, Applied = {SpacetimeDB.BSATN.StringUtil.GenericToString(Applied)} }}";

        /// <summary>
        /// XOR lets equal field hashes cancel. XpGained = 100 and KomasGained = 100 each hash to
        /// 100, and 100 ^ 100 = 0. The bool adds 1 for true and 0 for false.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = Id.GetHashCode();
            hashCode ^= CombatId.GetHashCode();
            hashCode ^= CharacterId.GetHashCode();
            hashCode ^= XpGained.GetHashCode();
            hashCode ^= KomasGained.GetHashCode();
            hashCode ^= Applied.GetHashCode();
            return hashCode;
        }


        public bool Equals(CombatXpReward? that)
        {
            if (that == null)
                return false;
            var idEqual = Id.Equals(that.Id);
            var combatIdEqual = CombatId.Equals(that.CombatId);
            var characterIdEqual = CharacterId.Equals(that.CharacterId);
            var xpGainedEqual = XpGained.Equals(that.XpGained);
            var komasGainedEqual = KomasGained.Equals(that.KomasGained);
            // A plain value comparison on each field. There is no null case, because no field is a
            // reference type.
            var appliedEqual = Applied.Equals(that.Applied);
            return idEqual && combatIdEqual && characterIdEqual && xpGainedEqual && komasGainedEqual && appliedEqual;
        }

        public override bool Equals(object? that)
        {
            if (that == null)
                return false;
            // The as-cast gives null for an object of another type, and the method then returns
            // false.
            var that_ = that as CombatXpReward;
            if (that_ == null)
                return false;
            return Equals(that_);
        }

        /// <summary>
        /// Null operands are handled with reference checks through object casts. Two nulls are
        /// equal, and a null against an instance is not.
        /// </summary>
        public static bool operator ==(CombatXpReward? this_, CombatXpReward? that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return object.Equals(this_, that);
            return this_.Equals(that);
        }

        /// <summary>
        /// Mirrors ==, negating the same null handling and field comparison.
        /// </summary>
        public static bool operator !=(CombatXpReward? this_, CombatXpReward? that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return !object.Equals(this_, that);
            return !this_.Equals(that);
        }
    }
}
