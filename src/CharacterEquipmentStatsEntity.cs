/*
 * Holds one character's equipment-derived stat totals as a row type: an unsigned CharacterId plus
 * fifteen signed integer stats, and converts it to and from the BSATN binary format. The nested
 * BSATN struct is the serializer. Read builds an empty instance and lets ReadFields fill it, Write
 * hands the value to WriteFields, and GetAlgebraicType describes the same fields, in declaration
 * order, to a type registrar. The rest of the class gives it value semantics: field-by-field
 * equality, a matching XOR hash, == and != operators that tolerate null, and a ToString listing
 * every field.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CharacterEquipmentStatsEntity : IEquatable<CharacterEquipmentStatsEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        /// <summary>
        /// The DataMember names are the snake_case keys used by DataContract serialization, while
        /// the algebraic type built below names elements with nameof, so it uses the C# field names
        /// instead. Renaming a field changes the algebraic element name but not its DataMember
        /// name.
        /// </summary>
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        /// <summary>
        /// Vitality through MeleeDamagePercent are all signed 32-bit and serialized by I32, so
        /// negative values are representable and round-trip unchanged. CharacterId is the only
        /// unsigned field.
        /// </summary>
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
        /// Copies each argument into the field of the same name without any range check. The
        /// parameters shadow the fields, so the this. prefix is what makes each line assign the
        /// field rather than the parameter.
        /// </summary>
        public CharacterEquipmentStatsEntity(
            uint CharacterId,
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
            this.CharacterId = CharacterId;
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
        /// Leaves every field at zero. BSATN.Read starts from this constructor and then fills the
        /// fields from the stream.
        /// </summary>
        public CharacterEquipmentStatsEntity()
        {
        }

        /// <summary>
        /// A readonly struct with no instance fields. All per-field serializers are static, so
        /// every BSATN value behaves the same and can be created freely, as GetSerializer does.
        /// </summary>
        public readonly struct BSATN : IReadWrite<CharacterEquipmentStatsEntity>
        {
            /// <summary>
            /// One serializer per field, listed in field order. U32 matches the uint CharacterId
            /// and I32 matches each int. If a field's C# type changes, its serializer here and its
            /// element in GetAlgebraicType must change with it.
            /// </summary>
            internal static readonly U32 CharacterIdRW = new();
            internal static readonly I32 VitalityRW = new();
            internal static readonly I32 GroundRW = new();
            internal static readonly I32 FireRW = new();
            internal static readonly I32 WaterRW = new();
            internal static readonly I32 WindRW = new();
            internal static readonly I32 WisdomRW = new();
            internal static readonly I32 InitiativeRW = new();
            internal static readonly I32 ApRW = new();
            internal static readonly I32 MpRW = new();
            internal static readonly I32 RangeRW = new();
            internal static readonly I32 CriticalPercentageRW = new();
            internal static readonly I32 DamagePercentRW = new();
            internal static readonly I32 ResistancePercentRW = new();
            internal static readonly I32 RangedDamagePercentRW = new();
            internal static readonly I32 MeleeDamagePercentRW = new();

            /// <summary>
            /// Allocates a zeroed instance through the parameterless constructor and lets
            /// ReadFields populate it from the reader before returning it.
            /// </summary>
            public CharacterEquipmentStatsEntity Read(BinaryReader reader)
            {
                CharacterEquipmentStatsEntity
                    result = new CharacterEquipmentStatsEntity();
                result.ReadFields(reader);
                return result;
            }

            /// <summary>
            /// Hands all encoding to the value's own WriteFields, so this struct keeps no knowledge
            /// of the byte layout.
            /// </summary>
            public void Write(
                BinaryWriter writer,
                CharacterEquipmentStatsEntity value
            )
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers the class with the registrar and returns the Ref it hands back. The lambda
            /// ignores its argument and builds a Product with one AggregateElement per field, in
            /// the same order as the fields and serializers above. Each element is named by nameof
            /// and typed by that field's serializer, so for example the first element is named
            /// "CharacterId" with U32's type.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(
                ITypeRegistrar registrar
            ) => registrar
                .RegisterType<CharacterEquipmentStatsEntity>(
                    _ => new AlgebraicType.Product(
                        new AggregateElement[] { new(
                            nameof(CharacterId),
                            CharacterIdRW.GetAlgebraicType(
                                registrar
                            )
                        ), new(
                            nameof(Vitality),
                            VitalityRW.GetAlgebraicType(
                                registrar
                            )
                        ), new(
                            nameof(Ground),
                            GroundRW.GetAlgebraicType(registrar)
                        ), new(
                            nameof(Fire),
                            FireRW.GetAlgebraicType(registrar)
                        ), new(
                            nameof(Water),
                            WaterRW.GetAlgebraicType(registrar)
                        ), new(
                            nameof(Wind),
                            WindRW.GetAlgebraicType(registrar)
                        ), new(
                            nameof(Wisdom),
                            WisdomRW.GetAlgebraicType(
                                registrar
                            )
                        ), new(
                            nameof(Initiative),
                            InitiativeRW.GetAlgebraicType(
                                registrar
                            )
                        ), new(
                            nameof(Ap),
                            ApRW.GetAlgebraicType(registrar)
                        ), new(
                            nameof(Mp),
                            MpRW.GetAlgebraicType(registrar)
                        ), new(
                            nameof(Range),
                            RangeRW.GetAlgebraicType(registrar)
                        ), new(
                            nameof(CriticalPercentage),
                            CriticalPercentageRW.GetAlgebraicType(
                                registrar
                            )
                        ), new(
                            nameof(DamagePercent),
                            DamagePercentRW.GetAlgebraicType(
                                registrar
                            )
                        ), new(
                            nameof(ResistancePercent),
                            ResistancePercentRW.GetAlgebraicType(
                                registrar
                            )
                        ), new(
                            nameof(RangedDamagePercent),
                            RangedDamagePercentRW.GetAlgebraicType(
                                registrar
                            )
                        ), new(
                            nameof(MeleeDamagePercent),
                            MeleeDamagePercentRW.GetAlgebraicType(
                                registrar
                            )
                        ), }
                    )
                );

            /// <summary>
            /// Satisfies the interface's AlgebraicType-returning member by forwarding to the public
            /// overload, so both paths register the type identically.
            /// </summary>
            AlgebraicType IReadWrite<
                CharacterEquipmentStatsEntity
            >.GetAlgebraicType(ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }

        /// <summary>
        /// Lets code that only knows IStructuralReadWrite obtain this type's serializer, boxed as
        /// object.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new BSATN();
        }

        /// <summary>
        /// Renders every field through StringUtil.GenericToString in declaration order. The doubled
        /// braces produce the literal { and } around the field list.
        /// </summary>
        public override string ToString() =>
            $"CharacterEquipmentStatsEntity {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, Vitality = {SpacetimeDB.BSATN.StringUtil.GenericToString(Vitality)}, Ground = {SpacetimeDB.BSATN.StringUtil.GenericToString(Ground)}, Fire = {SpacetimeDB.BSATN.StringUtil.GenericToString(Fire)}, Water = {SpacetimeDB.BSATN.StringUtil.GenericToString(Water)}, Wind = {SpacetimeDB.BSATN.StringUtil.GenericToString(Wind)}, Wisdom = {SpacetimeDB.BSATN.StringUtil.GenericToString(Wisdom)}, Initiative = {SpacetimeDB.BSATN.StringUtil.GenericToString(Initiative)}, Ap = {SpacetimeDB.BSATN.StringUtil.GenericToString(Ap)}, Mp = {SpacetimeDB.BSATN.StringUtil.GenericToString(Mp)}, Range = {SpacetimeDB.BSATN.StringUtil.GenericToString(Range)}, CriticalPercentage = {SpacetimeDB.BSATN.StringUtil.GenericToString(CriticalPercentage)}, DamagePercent = {SpacetimeDB.BSATN.StringUtil.GenericToString(DamagePercent)}, ResistancePercent = {SpacetimeDB.BSATN.StringUtil.GenericToString(ResistancePercent)}, RangedDamagePercent = {SpacetimeDB.BSATN.StringUtil.GenericToString(RangedDamagePercent)}, MeleeDamagePercent = {SpacetimeDB.BSATN.StringUtil.GenericToString(MeleeDamagePercent)} }}";
        /// <summary>
        /// XORs the per-field hashes, and for int and uint the hash is the value itself. With only
        /// Vitality = 6 and Ground = 3 set and everything else zero, the hash is 6 ^ 3 = 5. XOR
        /// ignores order, so swapping values between two fields, such as Fire = 3, Water = 5 versus
        /// Fire = 5, Water = 3, yields the same hash. Equal objects still always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= CharacterId.GetHashCode();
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
        /// Returns false for a null argument, then compares all sixteen fields by value. The cast
        /// to object makes the null test a reference check instead of a call to the overloaded ==.
        /// </summary>
        public bool Equals(CharacterEquipmentStatsEntity that)
        {
            if (((object)that) == null)
            {
                return false;
            }

            // Each field comparison is stored before they are combined, so all sixteen are
            // evaluated even when an earlier one already differs.
            var
                CharacterId_equals = CharacterId.Equals(that.CharacterId);
            var Vitality_equals = Vitality.Equals(that.Vitality);
            var Ground_equals = Ground.Equals(that.Ground);
            var Fire_equals = Fire.Equals(that.Fire);
            var Water_equals = Water.Equals(that.Water);
            var Wind_equals = Wind.Equals(that.Wind);
            var Wisdom_equals = Wisdom.Equals(that.Wisdom);
            var Initiative_equals = Initiative.Equals(that.Initiative);
            var Ap_equals = Ap.Equals(that.Ap);
            var Mp_equals = Mp.Equals(that.Mp);
            var Range_equals = Range.Equals(that.Range);
            var
                CriticalPercentage_equals = CriticalPercentage.Equals(that.CriticalPercentage);
            var
                DamagePercent_equals = DamagePercent.Equals(that.DamagePercent);
            var
                ResistancePercent_equals = ResistancePercent.Equals(that.ResistancePercent);
            var
                RangedDamagePercent_equals = RangedDamagePercent.Equals(that.RangedDamagePercent);
            var
                MeleeDamagePercent_equals = MeleeDamagePercent.Equals(that.MeleeDamagePercent);
            return
                CharacterId_equals &&
                Vitality_equals &&
                Ground_equals &&
                Fire_equals &&
                Water_equals &&
                Wind_equals &&
                Wisdom_equals &&
                Initiative_equals &&
                Ap_equals &&
                Mp_equals &&
                Range_equals &&
                CriticalPercentage_equals &&
                DamagePercent_equals &&
                ResistancePercent_equals &&
                RangedDamagePercent_equals &&
                MeleeDamagePercent_equals;
        }

        /// <summary>
        /// Returns false for null and for any object that is not a CharacterEquipmentStatsEntity,
        /// because the as cast yields null for those. Otherwise it defers to the typed Equals.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }

            var that_ = that as CharacterEquipmentStatsEntity;
            if (((object)that_) == null)
            {
                return false;
            }

            return Equals(that_);
        }

        /// <summary>
        /// When either side is null, object.Equals returns true only if both are null. Otherwise
        /// the typed Equals compares the fields. Casting to object keeps the null checks from
        /// calling this operator recursively.
        /// </summary>
        public static bool operator ==(
            CharacterEquipmentStatsEntity
            this_,
            CharacterEquipmentStatsEntity that
        )
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }

            return this_.Equals(that);
        }

        /// <summary>
        /// Mirrors ==, with the same null rule negated: two nulls are not unequal, and one null
        /// against an instance is.
        /// </summary>
        public static bool operator !=(
            CharacterEquipmentStatsEntity
            this_,
            CharacterEquipmentStatsEntity that
        )
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }

            return !this_.Equals(that);
        }
    }
}
