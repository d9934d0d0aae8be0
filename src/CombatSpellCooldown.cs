/*
 * Holds one spell-cooldown row as six public fields and converts it to and from SpacetimeDB's
 * BSATN binary format. The serializer machinery gets the nested BSATN struct from GetSerializer.
 * Its Read builds an empty instance and fills it through ReadFields, and its Write hands the value
 * to WriteFields. GetAlgebraicType registers the record's shape as a product of the six fields,
 * each typed by its own per-field reader/writer. Equality and hashing compare every field by
 * value, so two distinct objects with identical contents are equal.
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
    public sealed partial class CombatSpellCooldown : IEquatable<CombatSpellCooldown>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "combat_entity_id")]
        public ulong CombatEntityId;
        [DataMember(Name = "spell_id")]
        public uint SpellId;
        [DataMember(Name = "turns_remaining")]
        public uint TurnsRemaining;
        [DataMember(Name = "casts_this_turn")]
        public uint CastsThisTurn;
        /// <summary>
        /// This is the only reference-typed field. Equals and GetHashCode tolerate null here,
        /// although the parameterless constructor starts it as an empty string.
        /// </summary>
        [DataMember(Name = "casts_on_target")]
        public string CastsOnTarget;

        /// <summary>
        /// Assigns each argument to the field of the same name without checks, so a null
        /// CastsOnTarget passed here is stored as null.
        /// </summary>
        public CombatSpellCooldown(
            ulong Id,
            ulong CombatEntityId,
            uint SpellId,
            uint TurnsRemaining,
            uint CastsThisTurn,
            string CastsOnTarget
        )
        {
            this.Id = Id;
            this.CombatEntityId = CombatEntityId;
            this.SpellId = SpellId;
            this.TurnsRemaining = TurnsRemaining;
            this.CastsThisTurn = CastsThisTurn;
            this.CastsOnTarget = CastsOnTarget;
        }

        /// <summary>
        /// BSATN.Read uses this constructor before reading the fields in. Starting the string as
        /// empty keeps the non-nullable field from holding null under the file's nullable context,
        /// while the numeric fields stay 0.
        /// </summary>
        public CombatSpellCooldown()
        {
            this.CastsOnTarget = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatSpellCooldown>
        {
            /// <summary>
            /// One shared static reader/writer per field, picked by the field's wire type (U64, U32
            /// or String). GetAlgebraicType takes each field's type description from these.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatEntityIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 SpellIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 TurnsRemainingRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 CastsThisTurnRW = new();
            internal static readonly SpacetimeDB.BSATN.String CastsOnTargetRW = new();

            /// <summary>
            /// Returns a fresh object on every call; no instance is reused between reads.
            /// </summary>
            public CombatSpellCooldown Read(BinaryReader reader)
            {
                var result = new CombatSpellCooldown();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, CombatSpellCooldown value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// The element array lists the six fields in declaration order and names them with
            /// nameof. The registered names are therefore the PascalCase C# names, not the
            /// snake_case DataMember names.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CombatSpellCooldown>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CombatEntityId), CombatEntityIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(SpellId), SpellIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(TurnsRemaining), TurnsRemainingRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CastsThisTurn), CastsThisTurnRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CastsOnTarget), CastsOnTargetRW.GetAlgebraicType(registrar))
            }));

            /// <summary>
            /// Explicit interface form that forwards to the public overload, so both entry points
            /// register the type in the same way.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatSpellCooldown>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"CombatSpellCooldown {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CombatEntityId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatEntityId)}, SpellId = {SpacetimeDB.BSATN.StringUtil.GenericToString(SpellId)}, TurnsRemaining = {SpacetimeDB.BSATN.StringUtil.GenericToString(TurnsRemaining)}, CastsThisTurn = {SpacetimeDB.BSATN.StringUtil.GenericToString(CastsThisTurn)}, CastsOnTarget = {SpacetimeDB.BSATN.StringUtil.GenericToString(CastsOnTarget)} }}";

        /// <summary>
        /// XOR-combining the field hashes is order-insensitive and lets equal values cancel. For
        /// example, Id = 7 and CombatEntityId = 7 each hash to 7, and 7 ^ 7 = 0, so together they
        /// add nothing. Equal objects still always get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = Id.GetHashCode();
            hashCode ^= CombatEntityId.GetHashCode();
            hashCode ^= SpellId.GetHashCode();
            hashCode ^= TurnsRemaining.GetHashCode();
            hashCode ^= CastsThisTurn.GetHashCode();
            hashCode ^= CastsOnTarget == null ? 0 : CastsOnTarget.GetHashCode();
            return hashCode;
        }


        public bool Equals(CombatSpellCooldown? that)
        {
            if (that == null)
                return false;
            var idEqual = Id.Equals(that.Id);
            var combatEntityIdEqual = CombatEntityId.Equals(that.CombatEntityId);
            var spellIdEqual = SpellId.Equals(that.SpellId);
            var turnsRemainingEqual = TurnsRemaining.Equals(that.TurnsRemaining);
            var castsThisTurnEqual = CastsThisTurn.Equals(that.CastsThisTurn);
            // String.Equals compares ordinally and is case-sensitive. A null CastsOnTarget matches
            // only another null.
            var castsOnTargetEqual = CastsOnTarget == null ? that.CastsOnTarget == null : CastsOnTarget.Equals(that.CastsOnTarget);
            return idEqual && combatEntityIdEqual && spellIdEqual && turnsRemainingEqual && castsThisTurnEqual && castsOnTargetEqual;
        }

        public override bool Equals(object? that)
        {
            if (that == null)
                return false;
            // The as-cast turns an object of any other type into null, so such a comparison
            // returns false instead of throwing.
            var that_ = that as CombatSpellCooldown;
            if (that_ == null)
                return false;
            return Equals(that_);
        }

        /// <summary>
        /// Casting to object makes the null checks use reference comparison instead of calling this
        /// operator again. When either side is null, object.Equals returns true only if both are
        /// null.
        /// </summary>
        public static bool operator ==(CombatSpellCooldown? this_, CombatSpellCooldown? that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return object.Equals(this_, that);
            return this_.Equals(that);
        }

        public static bool operator !=(CombatSpellCooldown? this_, CombatSpellCooldown? that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return !object.Equals(this_, that);
            return !this_.Equals(that);
        }
    }
}
