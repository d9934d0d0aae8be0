/*
 * Holds sixteen numeric values keyed by a combat entity id and moves them over BSATN with the same
 * read, write and schema path as the other row types here. BSATN.Read builds an instance field by
 * field from a BinaryReader, BSATN.Write delegates to the instance's WriteFields, and
 * GetAlgebraicType describes the fields in that order to a registrar. Equality and hashing cover
 * all sixteen fields, so two instances with identical values are interchangeable as dictionary
 * keys or in == tests.
 */
#nullable enable

using System.Runtime.Serialization;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CombatEntityStats : SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<CombatEntityStats>
    {
        /// <summary>
        /// This is the only unsigned 64-bit field; the other fifteen are signed 32-bit, so negative
        /// values can be held and are carried through unchanged.
        /// </summary>
        [DataMember(Name = "combat_entity_id")]
        public ulong CombatEntityId;
        [DataMember(Name = "vitality")]
        public int Vitality;
        [DataMember(Name = "ground")]
        public int Ground;
        [DataMember(Name = "fire")]
        public int Fire;
        [DataMember(Name = "water")]
        public int Water;
        [DataMember(Name = "wind")]
        public int Wind;
        [DataMember(Name = "wisdom")]
        public int Wisdom;
        [DataMember(Name = "initiative")]
        public int Initiative;
        [DataMember(Name = "ap")]
        public int Ap;
        [DataMember(Name = "mp")]
        public int Mp;
        [DataMember(Name = "range")]
        public int Range;
        /// <summary>
        /// The percentage fields are plain ints. Nothing in this type scales, clamps or validates
        /// them, so 150 or -20 is stored, serialized and compared exactly as given.
        /// </summary>
        [DataMember(Name = "critical_percentage")]
        public int CriticalPercentage;
        [DataMember(Name = "damage_percent")]
        public int DamagePercent;
        [DataMember(Name = "resistance_percent")]
        public int ResistancePercent;
        [DataMember(Name = "ranged_damage_percent")]
        public int RangedDamagePercent;
        [DataMember(Name = "melee_damage_percent")]
        public int MeleeDamagePercent;

        /// <summary>
        /// Assigns all sixteen arguments to their fields as given, with no range or consistency
        /// checks.
        /// </summary>
        public CombatEntityStats(
            ulong CombatEntityId,
            int Vitality,
            int Ground,
            int Fire,
            int Water,
            int Wind,
            int Wisdom,
            int Initiative,
            int Ap,
            int Mp,
            int Range,
            int CriticalPercentage,
            int DamagePercent,
            int ResistancePercent,
            int RangedDamagePercent,
            int MeleeDamagePercent
        )
        {
            this.CombatEntityId = CombatEntityId;
            this.Vitality = Vitality;
            this.Ground = Ground;
            this.Fire = Fire;
            this.Water = Water;
            this.Wind = Wind;
            this.Wisdom = Wisdom;
            this.Initiative = Initiative;
            this.Ap = Ap;
            this.Mp = Mp;
            this.Range = Range;
            this.CriticalPercentage = CriticalPercentage;
            this.DamagePercent = DamagePercent;
            this.ResistancePercent = ResistancePercent;
            this.RangedDamagePercent = RangedDamagePercent;
            this.MeleeDamagePercent = MeleeDamagePercent;
        }

        /// <summary>
        /// Leaves every field at 0. BSATN.Read starts from this state and overwrites each field
        /// from the stream.
        /// </summary>
        public CombatEntityStats()
        {
        }

        /// <summary>
        /// Supplies a fresh, stateless BSATN struct, boxed as object, for callers that only know
        /// the IStructuralReadWrite interface.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        /// <summary>
        /// Lists every field in declaration order by way of StringUtil.GenericToString; the doubled
        /// braces in the interpolated string yield literal braces.
        /// </summary>
        public override string ToString() => $"CombatEntityStats {{ CombatEntityId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatEntityId)}, Vitality = {SpacetimeDB.BSATN.StringUtil.GenericToString(Vitality)}, Ground = {SpacetimeDB.BSATN.StringUtil.GenericToString(Ground)}, Fire = {SpacetimeDB.BSATN.StringUtil.GenericToString(Fire)}, Water = {SpacetimeDB.BSATN.StringUtil.GenericToString(Water)}, Wind = {SpacetimeDB.BSATN.StringUtil.GenericToString(Wind)}, Wisdom = {SpacetimeDB.BSATN.StringUtil.GenericToString(Wisdom)}, Initiative = {SpacetimeDB.BSATN.StringUtil.GenericToString(Initiative)}, Ap = {SpacetimeDB.BSATN.StringUtil.GenericToString(Ap)}, Mp = {SpacetimeDB.BSATN.StringUtil.GenericToString(Mp)}, Range = {SpacetimeDB.BSATN.StringUtil.GenericToString(Range)}, CriticalPercentage = {SpacetimeDB.BSATN.StringUtil.GenericToString(CriticalPercentage)}, DamagePercent = {SpacetimeDB.BSATN.StringUtil.GenericToString(DamagePercent)}, ResistancePercent = {SpacetimeDB.BSATN.StringUtil.GenericToString(ResistancePercent)}, RangedDamagePercent = {SpacetimeDB.BSATN.StringUtil.GenericToString(RangedDamagePercent)}, MeleeDamagePercent = {SpacetimeDB.BSATN.StringUtil.GenericToString(MeleeDamagePercent)} }}";

        /// <summary>
        /// All serializers inside are static readonly, so the struct itself carries no data and any
        /// copy of it works the same.
        /// </summary>
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatEntityStats>
        {
            /// <summary>
            /// Pairs one U64 for the id with fifteen I32 serializers, one per int field; a field's
            /// declared C# type and its serializer have to stay in step.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 CombatEntityIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 VitalityRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 GroundRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FireRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 WaterRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 WindRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 WisdomRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 InitiativeRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 ApRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 MpRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 RangeRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 CriticalPercentageRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 DamagePercentRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 ResistancePercentRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 RangedDamagePercentRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 MeleeDamagePercentRW = new();

            /// <summary>
            /// Consumes values in declaration order because the encoding is positional. With
            /// BSATN's fixed-width integers, one record takes 8 bytes for CombatEntityId plus 15 ×
            /// 4 for the ints, 68 bytes in all, and any byte shift misreads every later field.
            /// </summary>
            public SpacetimeDB.Types.CombatEntityStats Read(System.IO.BinaryReader reader) =>
                new CombatEntityStats
                {
                    CombatEntityId = CombatEntityIdRW.Read(reader),
                    Vitality = VitalityRW.Read(reader),
                    Ground = GroundRW.Read(reader),
                    Fire = FireRW.Read(reader),
                    Water = WaterRW.Read(reader),
                    Wind = WindRW.Read(reader),
                    Wisdom = WisdomRW.Read(reader),
                    Initiative = InitiativeRW.Read(reader),
                    Ap = ApRW.Read(reader),
                    Mp = MpRW.Read(reader),
                    Range = RangeRW.Read(reader),
                    CriticalPercentage = CriticalPercentageRW.Read(reader),
                    DamagePercent = DamagePercentRW.Read(reader),
                    ResistancePercent = ResistancePercentRW.Read(reader),
                    RangedDamagePercent = RangedDamagePercentRW.Read(reader),
                    MeleeDamagePercent = MeleeDamagePercentRW.Read(reader),
                };

            /// <summary>
            /// Uses the instance's WriteFields for the bytes, which must come out in the same field
            /// order that Read expects.
            /// </summary>
            public void Write(System.IO.BinaryWriter writer, CombatEntityStats value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Builds the product-type description that the registrar stores for this class.
            /// Element names come from nameof, so they follow the C# field names rather than the
            /// snake_case DataMember names.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CombatEntityStats>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new(nameof(CombatEntityId), CombatEntityIdRW.GetAlgebraicType(registrar)),
                new(nameof(Vitality), VitalityRW.GetAlgebraicType(registrar)),
                new(nameof(Ground), GroundRW.GetAlgebraicType(registrar)),
                new(nameof(Fire), FireRW.GetAlgebraicType(registrar)),
                new(nameof(Water), WaterRW.GetAlgebraicType(registrar)),
                new(nameof(Wind), WindRW.GetAlgebraicType(registrar)),
                new(nameof(Wisdom), WisdomRW.GetAlgebraicType(registrar)),
                new(nameof(Initiative), InitiativeRW.GetAlgebraicType(registrar)),
                new(nameof(Ap), ApRW.GetAlgebraicType(registrar)),
                new(nameof(Mp), MpRW.GetAlgebraicType(registrar)),
                new(nameof(Range), RangeRW.GetAlgebraicType(registrar)),
                new(nameof(CriticalPercentage), CriticalPercentageRW.GetAlgebraicType(registrar)),
                new(nameof(DamagePercent), DamagePercentRW.GetAlgebraicType(registrar)),
                new(nameof(ResistancePercent), ResistancePercentRW.GetAlgebraicType(registrar)),
                new(nameof(RangedDamagePercent), RangedDamagePercentRW.GetAlgebraicType(registrar)),
                new(nameof(MeleeDamagePercent), MeleeDamagePercentRW.GetAlgebraicType(registrar)),
            }));

            /// <summary>
            /// Satisfies the interface member that returns the base AlgebraicType by returning the
            /// same Ref as the public overload.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatEntityStats>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        /// <summary>
        /// XORs the sixteen field hashes, starting from 0. An int hashes to its own value, so
        /// Ground = 2 and Fire = 3 add 2 ^ 3 = 1, and Fire = Water = 10 cancel to 0. Different rows
        /// can therefore share a hash, and Equals resolves them.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= CombatEntityId.GetHashCode();
            hashCode ^= Vitality.GetHashCode();
            hashCode ^= Ground.GetHashCode();
            hashCode ^= Fire.GetHashCode();
            hashCode ^= Water.GetHashCode();
            hashCode ^= Wind.GetHashCode();
            hashCode ^= Wisdom.GetHashCode();
            hashCode ^= Initiative.GetHashCode();
            hashCode ^= Ap.GetHashCode();
            hashCode ^= Mp.GetHashCode();
            hashCode ^= Range.GetHashCode();
            hashCode ^= CriticalPercentage.GetHashCode();
            hashCode ^= DamagePercent.GetHashCode();
            hashCode ^= ResistancePercent.GetHashCode();
            hashCode ^= RangedDamagePercent.GetHashCode();
            hashCode ^= MeleeDamagePercent.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// A null argument gives false. Otherwise all sixteen fields are compared with Equals, and
        /// evaluation stops at the first field that differs.
        /// </summary>
        public bool Equals(CombatEntityStats that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            return
                CombatEntityId.Equals(that.CombatEntityId) &&
                Vitality.Equals(that.Vitality) &&
                Ground.Equals(that.Ground) &&
                Fire.Equals(that.Fire) &&
                Water.Equals(that.Water) &&
                Wind.Equals(that.Wind) &&
                Wisdom.Equals(that.Wisdom) &&
                Initiative.Equals(that.Initiative) &&
                Ap.Equals(that.Ap) &&
                Mp.Equals(that.Mp) &&
                Range.Equals(that.Range) &&
                CriticalPercentage.Equals(that.CriticalPercentage) &&
                DamagePercent.Equals(that.DamagePercent) &&
                ResistancePercent.Equals(that.ResistancePercent) &&
                RangedDamagePercent.Equals(that.RangedDamagePercent) &&
                MeleeDamagePercent.Equals(that.MeleeDamagePercent);
        }

        /// <summary>
        /// Rejects null and objects of any other type before passing the cast value to the typed
        /// Equals.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CombatEntityStats;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        /// <summary>
        /// Without the object casts, the null checks would call this same operator. With one or
        /// both sides null, object.Equals is true only for null against null.
        /// </summary>
        public static bool operator ==(CombatEntityStats this_, CombatEntityStats that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        /// <summary>
        /// Mirrors == exactly, negating its result on both the null path and the value path.
        /// </summary>
        public static bool operator !=(CombatEntityStats this_, CombatEntityStats that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
