/*
 * Describes one item kind: an id, two string keys, an ItemType, a min and max bound for each of
 * eleven stats, a uint spell id and an optional EquipmentSlot. It gives the record value equality,
 * hashing, text output and a binary serializer. The nested BSATN struct reads by creating an empty
 * instance and calling ReadFields on it, writes through WriteFields, and registers a product type
 * whose twenty-eight element names match the DataMember names. Hashing and equality give the two
 * strings and the nullable slot null-aware paths, and compare everything else directly.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class ItemDefinition : IEquatable<ItemDefinition>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public uint Id;
        /// <summary>
        /// NameKey and DescKey are strings and can be null when set through the full constructor.
        /// The parameterless constructor starts both as empty strings instead.
        /// </summary>
        [DataMember(Name = "name_key")]
        public string NameKey;
        [DataMember(Name = "desc_key")]
        public string DescKey;
        /// <summary>
        /// ItemType is compared and hashed through its own Equals and GetHashCode, with no null
        /// check, and is serialized with the Enum serializer.
        /// </summary>
        [DataMember(Name = "item_type")]
        public SpacetimeDB.Types.ItemType ItemType;
        /// <summary>
        /// Each stat comes as a Min and Max pair of the same width, and the ushort pairs span
        /// 0..65535. The constructor stores both bounds as given.
        /// </summary>
        [DataMember(Name = "vitality_min")]
        public ushort VitalityMin;
        [DataMember(Name = "vitality_max")]
        public ushort VitalityMax;
        [DataMember(Name = "ground_min")]
        public ushort GroundMin;
        [DataMember(Name = "ground_max")]
        public ushort GroundMax;
        [DataMember(Name = "wind_min")]
        public ushort WindMin;
        [DataMember(Name = "wind_max")]
        public ushort WindMax;
        [DataMember(Name = "fire_min")]
        public ushort FireMin;
        [DataMember(Name = "fire_max")]
        public ushort FireMax;
        [DataMember(Name = "water_min")]
        public ushort WaterMin;
        [DataMember(Name = "water_max")]
        public ushort WaterMax;
        [DataMember(Name = "wisdom_min")]
        public ushort WisdomMin;
        [DataMember(Name = "wisdom_max")]
        public ushort WisdomMax;
        [DataMember(Name = "initiative_min")]
        public ushort InitiativeMin;
        [DataMember(Name = "initiative_max")]
        public ushort InitiativeMax;
        /// <summary>
        /// From ApMin through CriticalPercentageMax the bounds are bytes, each 0..255, and use the
        /// U8 serializer.
        /// </summary>
        [DataMember(Name = "ap_min")]
        public byte ApMin;
        [DataMember(Name = "ap_max")]
        public byte ApMax;
        [DataMember(Name = "mp_min")]
        public byte MpMin;
        [DataMember(Name = "mp_max")]
        public byte MpMax;
        [DataMember(Name = "range_min")]
        public byte RangeMin;
        [DataMember(Name = "range_max")]
        public byte RangeMax;
        [DataMember(Name = "critical_percentage_min")]
        public byte CriticalPercentageMin;
        [DataMember(Name = "critical_percentage_max")]
        public byte CriticalPercentageMax;
        /// <summary>
        /// Unlike DefaultSlot, this field is not nullable, so every definition carries a uint here,
        /// compared and hashed like the other integer fields.
        /// </summary>
        [DataMember(Name = "teaches_spell_id")]
        public uint TeachesSpellId;
        /// <summary>
        /// Nullable, so a definition may have no slot. It is serialized with ValueOption over the
        /// EquipmentSlot enum serializer, so an absent slot can be written and read back.
        /// </summary>
        [DataMember(Name = "default_slot")]
        public SpacetimeDB.Types.EquipmentSlot? DefaultSlot;

        /// <summary>
        /// Copies all twenty-eight arguments into fields with no checks, null strings included.
        /// With long runs of ushort and byte parameters, a call that swaps a Min with a Max, or one
        /// stat with another, still compiles.
        /// </summary>
        public ItemDefinition(
            uint Id,
            string NameKey,
            string DescKey,
            SpacetimeDB.Types.ItemType ItemType,
            ushort VitalityMin,
            ushort VitalityMax,
            ushort GroundMin,
            ushort GroundMax,
            ushort WindMin,
            ushort WindMax,
            ushort FireMin,
            ushort FireMax,
            ushort WaterMin,
            ushort WaterMax,
            ushort WisdomMin,
            ushort WisdomMax,
            ushort InitiativeMin,
            ushort InitiativeMax,
            byte ApMin,
            byte ApMax,
            byte MpMin,
            byte MpMax,
            byte RangeMin,
            byte RangeMax,
            byte CriticalPercentageMin,
            byte CriticalPercentageMax,
            uint TeachesSpellId,
            SpacetimeDB.Types.EquipmentSlot? DefaultSlot
        )
        {
            this.Id = Id;
            this.NameKey = NameKey;
            this.DescKey = DescKey;
            this.ItemType = ItemType;
            this.VitalityMin = VitalityMin;
            this.VitalityMax = VitalityMax;
            this.GroundMin = GroundMin;
            this.GroundMax = GroundMax;
            this.WindMin = WindMin;
            this.WindMax = WindMax;
            this.FireMin = FireMin;
            this.FireMax = FireMax;
            this.WaterMin = WaterMin;
            this.WaterMax = WaterMax;
            this.WisdomMin = WisdomMin;
            this.WisdomMax = WisdomMax;
            this.InitiativeMin = InitiativeMin;
            this.InitiativeMax = InitiativeMax;
            this.ApMin = ApMin;
            this.ApMax = ApMax;
            this.MpMin = MpMin;
            this.MpMax = MpMax;
            this.RangeMin = RangeMin;
            this.RangeMax = RangeMax;
            this.CriticalPercentageMin = CriticalPercentageMin;
            this.CriticalPercentageMax = CriticalPercentageMax;
            this.TeachesSpellId = TeachesSpellId;
            this.DefaultSlot = DefaultSlot;
        }

        /// <summary>
        /// Sets the two keys to empty strings, so an instance made here, such as the one Read
        /// fills, starts with non-null keys. DefaultSlot starts with no value, and the numbers and
        /// ItemType start at their defaults.
        /// </summary>
        public ItemDefinition()
        {
            this.NameKey = "";
            this.DescKey = "";
        }
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.ItemDefinition>
        {
            /// <summary>
            /// One static serializer per field, chosen to match the field type: U32, String, Enum,
            /// U16, U8 or ValueOption. Each is created once and shared by every BSATN value.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U32 IdRW =
                new();
            internal static readonly SpacetimeDB.BSATN.String NameKeyRW =
                new();
            internal static readonly SpacetimeDB.BSATN.String DescKeyRW =
                new();
            internal static readonly SpacetimeDB.BSATN.Enum<SpacetimeDB.Types.ItemType> ItemTypeRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 VitalityMinRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 VitalityMaxRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 GroundMinRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 GroundMaxRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 WindMinRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 WindMaxRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 FireMinRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 FireMaxRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 WaterMinRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 WaterMaxRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 WisdomMinRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 WisdomMaxRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 InitiativeMinRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 InitiativeMaxRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U8 ApMinRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U8 ApMaxRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U8 MpMinRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U8 MpMaxRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U8 RangeMinRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U8 RangeMaxRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U8 CriticalPercentageMinRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U8 CriticalPercentageMaxRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U32 TeachesSpellIdRW =
                new();
            /// <summary>
            /// Pairs the nullable EquipmentSlot with the Enum serializer, which handles the inner
            /// value when one is present.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.ValueOption<SpacetimeDB.Types.EquipmentSlot, SpacetimeDB.BSATN.Enum<SpacetimeDB.Types.EquipmentSlot>> DefaultSlotRW =
                new();

            /// <summary>
            /// Creates the instance through the parameterless constructor and lets ReadFields fill
            /// it. If ReadFields throws, the exception reaches the caller and the instance is
            /// discarded.
            /// </summary>
            public ItemDefinition Read(BinaryReader reader)
            {
                var value = new ItemDefinition();
                value.ReadFields(reader);
                return value;
            }

            /// <summary>
            /// Delegates the whole write to WriteFields on the given value, so the byte layout is
            /// defined there rather than in this struct.
            /// </summary>
            public void Write(BinaryWriter writer, ItemDefinition value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers ItemDefinition through a factory that lists all twenty-eight elements.
            /// Each element name repeats its DataMember name and the list follows the field
            /// declarations, so a new field needs an entry in both places.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<ItemDefinition>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new("id", IdRW.GetAlgebraicType(registrar)),
                new("name_key", NameKeyRW.GetAlgebraicType(registrar)),
                new("desc_key", DescKeyRW.GetAlgebraicType(registrar)),
                new("item_type", ItemTypeRW.GetAlgebraicType(registrar)),
                new("vitality_min", VitalityMinRW.GetAlgebraicType(registrar)),
                new("vitality_max", VitalityMaxRW.GetAlgebraicType(registrar)),
                new("ground_min", GroundMinRW.GetAlgebraicType(registrar)),
                new("ground_max", GroundMaxRW.GetAlgebraicType(registrar)),
                new("wind_min", WindMinRW.GetAlgebraicType(registrar)),
                new("wind_max", WindMaxRW.GetAlgebraicType(registrar)),
                new("fire_min", FireMinRW.GetAlgebraicType(registrar)),
                new("fire_max", FireMaxRW.GetAlgebraicType(registrar)),
                new("water_min", WaterMinRW.GetAlgebraicType(registrar)),
                new("water_max", WaterMaxRW.GetAlgebraicType(registrar)),
                new("wisdom_min", WisdomMinRW.GetAlgebraicType(registrar)),
                new("wisdom_max", WisdomMaxRW.GetAlgebraicType(registrar)),
                new("initiative_min", InitiativeMinRW.GetAlgebraicType(registrar)),
                new("initiative_max", InitiativeMaxRW.GetAlgebraicType(registrar)),
                new("ap_min", ApMinRW.GetAlgebraicType(registrar)),
                new("ap_max", ApMaxRW.GetAlgebraicType(registrar)),
                new("mp_min", MpMinRW.GetAlgebraicType(registrar)),
                new("mp_max", MpMaxRW.GetAlgebraicType(registrar)),
                new("range_min", RangeMinRW.GetAlgebraicType(registrar)),
                new("range_max", RangeMaxRW.GetAlgebraicType(registrar)),
                new("critical_percentage_min", CriticalPercentageMinRW.GetAlgebraicType(registrar)),
                new("critical_percentage_max", CriticalPercentageMaxRW.GetAlgebraicType(registrar)),
                new("teaches_spell_id", TeachesSpellIdRW.GetAlgebraicType(registrar)),
                new("default_slot", DefaultSlotRW.GetAlgebraicType(registrar)),
            }));

            /// <summary>
            /// Satisfies the interface by forwarding to the public method and returning the
            /// registered reference as an AlgebraicType.
            /// </summary>
            AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.ItemDefinition>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        /// <summary>
        /// Formats each of the twenty-eight fields through GenericToString in declaration order,
        /// including the keys and the optional slot, after the type name ItemDefinition.
        /// </summary>
        public override string ToString() => $"ItemDefinition {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, NameKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(NameKey)}, DescKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(DescKey)}, ItemType = {SpacetimeDB.BSATN.StringUtil.GenericToString(ItemType)}, VitalityMin = {SpacetimeDB.BSATN.StringUtil.GenericToString(VitalityMin)}, VitalityMax = {SpacetimeDB.BSATN.StringUtil.GenericToString(VitalityMax)}, GroundMin = {SpacetimeDB.BSATN.StringUtil.GenericToString(GroundMin)}, GroundMax = {SpacetimeDB.BSATN.StringUtil.GenericToString(GroundMax)}, WindMin = {SpacetimeDB.BSATN.StringUtil.GenericToString(WindMin)}, WindMax = {SpacetimeDB.BSATN.StringUtil.GenericToString(WindMax)}, FireMin = {SpacetimeDB.BSATN.StringUtil.GenericToString(FireMin)}, FireMax = {SpacetimeDB.BSATN.StringUtil.GenericToString(FireMax)}, WaterMin = {SpacetimeDB.BSATN.StringUtil.GenericToString(WaterMin)}, WaterMax = {SpacetimeDB.BSATN.StringUtil.GenericToString(WaterMax)}, WisdomMin = {SpacetimeDB.BSATN.StringUtil.GenericToString(WisdomMin)}, WisdomMax = {SpacetimeDB.BSATN.StringUtil.GenericToString(WisdomMax)}, InitiativeMin = {SpacetimeDB.BSATN.StringUtil.GenericToString(InitiativeMin)}, InitiativeMax = {SpacetimeDB.BSATN.StringUtil.GenericToString(InitiativeMax)}, ApMin = {SpacetimeDB.BSATN.StringUtil.GenericToString(ApMin)}, ApMax = {SpacetimeDB.BSATN.StringUtil.GenericToString(ApMax)}, MpMin = {SpacetimeDB.BSATN.StringUtil.GenericToString(MpMin)}, MpMax = {SpacetimeDB.BSATN.StringUtil.GenericToString(MpMax)}, RangeMin = {SpacetimeDB.BSATN.StringUtil.GenericToString(RangeMin)}, RangeMax = {SpacetimeDB.BSATN.StringUtil.GenericToString(RangeMax)}, CriticalPercentageMin = {SpacetimeDB.BSATN.StringUtil.GenericToString(CriticalPercentageMin)}, CriticalPercentageMax = {SpacetimeDB.BSATN.StringUtil.GenericToString(CriticalPercentageMax)}, TeachesSpellId = {SpacetimeDB.BSATN.StringUtil.GenericToString(TeachesSpellId)}, DefaultSlot = {SpacetimeDB.BSATN.StringUtil.GenericToString(DefaultSlot)} }}";

        /// <summary>
        /// Returns a new BSATN value. The struct holds only static serializers, so all such values
        /// are interchangeable.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        /// <summary>
        /// XORs the twenty-eight field hashes, and integer hashes are the values themselves. So
        /// ApMin = 2, ApMax = 2 contribute 2 ^ 2 = 0, the same as 0 and 0, and a swapped Min and
        /// Max hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode_from_Id = Id.GetHashCode();
            // A null key contributes 0 and any other key contributes its string hash. Equality
            // still keeps null and non-null keys apart.
            var hashCode_from_NameKey = NameKey == null ? 0 : NameKey.GetHashCode();
            var hashCode_from_DescKey = DescKey == null ? 0 : DescKey.GetHashCode();
            var hashCode_from_ItemType = ItemType.GetHashCode();
            var hashCode_from_VitalityMin = VitalityMin.GetHashCode();
            var hashCode_from_VitalityMax = VitalityMax.GetHashCode();
            var hashCode_from_GroundMin = GroundMin.GetHashCode();
            var hashCode_from_GroundMax = GroundMax.GetHashCode();
            var hashCode_from_WindMin = WindMin.GetHashCode();
            var hashCode_from_WindMax = WindMax.GetHashCode();
            var hashCode_from_FireMin = FireMin.GetHashCode();
            var hashCode_from_FireMax = FireMax.GetHashCode();
            var hashCode_from_WaterMin = WaterMin.GetHashCode();
            var hashCode_from_WaterMax = WaterMax.GetHashCode();
            var hashCode_from_WisdomMin = WisdomMin.GetHashCode();
            var hashCode_from_WisdomMax = WisdomMax.GetHashCode();
            var hashCode_from_InitiativeMin = InitiativeMin.GetHashCode();
            var hashCode_from_InitiativeMax = InitiativeMax.GetHashCode();
            var hashCode_from_ApMin = ApMin.GetHashCode();
            var hashCode_from_ApMax = ApMax.GetHashCode();
            var hashCode_from_MpMin = MpMin.GetHashCode();
            var hashCode_from_MpMax = MpMax.GetHashCode();
            var hashCode_from_RangeMin = RangeMin.GetHashCode();
            var hashCode_from_RangeMax = RangeMax.GetHashCode();
            var hashCode_from_CriticalPercentageMin = CriticalPercentageMin.GetHashCode();
            var hashCode_from_CriticalPercentageMax = CriticalPercentageMax.GetHashCode();
            var hashCode_from_TeachesSpellId = TeachesSpellId.GetHashCode();
            // Nullable GetHashCode gives 0 for a definition with no slot and the enum value's hash
            // otherwise.
            var hashCode_from_DefaultSlot = DefaultSlot.GetHashCode();
            // XOR is commutative and associative, so reordering the terms in this expression does
            // not change the result.
            return hashCode_from_Id ^ hashCode_from_NameKey ^ hashCode_from_DescKey ^ hashCode_from_ItemType ^ hashCode_from_VitalityMin ^ hashCode_from_VitalityMax ^ hashCode_from_GroundMin ^ hashCode_from_GroundMax ^ hashCode_from_WindMin ^ hashCode_from_WindMax ^ hashCode_from_FireMin ^ hashCode_from_FireMax ^ hashCode_from_WaterMin ^ hashCode_from_WaterMax ^ hashCode_from_WisdomMin ^ hashCode_from_WisdomMax ^ hashCode_from_InitiativeMin ^ hashCode_from_InitiativeMax ^ hashCode_from_ApMin ^ hashCode_from_ApMax ^ hashCode_from_MpMin ^ hashCode_from_MpMax ^ hashCode_from_RangeMin ^ hashCode_from_RangeMax ^ hashCode_from_CriticalPercentageMin ^ hashCode_from_CriticalPercentageMax ^ hashCode_from_TeachesSpellId ^ hashCode_from_DefaultSlot;
        }


        /// <summary>
        /// A null argument returns false before any field is read. Otherwise every field is
        /// compared first and the results are combined at the end.
        /// </summary>
        public bool Equals(ItemDefinition that)
        {
            if (((object)that) == null)
            {
                return false;
            }

            var equal_Id = Id.Equals(that.Id);
            // Two null keys are equal and one null key is unequal. Non-null keys use
            // string.Equals, which compares ordinally and is case-sensitive, so "Key" and "key"
            // differ.
            var equal_NameKey = NameKey == null ? that.NameKey == null : NameKey.Equals(that.NameKey);
            var equal_DescKey = DescKey == null ? that.DescKey == null : DescKey.Equals(that.DescKey);
            var equal_ItemType = ItemType.Equals(that.ItemType);
            var equal_VitalityMin = VitalityMin.Equals(that.VitalityMin);
            var equal_VitalityMax = VitalityMax.Equals(that.VitalityMax);
            var equal_GroundMin = GroundMin.Equals(that.GroundMin);
            var equal_GroundMax = GroundMax.Equals(that.GroundMax);
            var equal_WindMin = WindMin.Equals(that.WindMin);
            var equal_WindMax = WindMax.Equals(that.WindMax);
            var equal_FireMin = FireMin.Equals(that.FireMin);
            var equal_FireMax = FireMax.Equals(that.FireMax);
            var equal_WaterMin = WaterMin.Equals(that.WaterMin);
            var equal_WaterMax = WaterMax.Equals(that.WaterMax);
            var equal_WisdomMin = WisdomMin.Equals(that.WisdomMin);
            var equal_WisdomMax = WisdomMax.Equals(that.WisdomMax);
            var equal_InitiativeMin = InitiativeMin.Equals(that.InitiativeMin);
            var equal_InitiativeMax = InitiativeMax.Equals(that.InitiativeMax);
            var equal_ApMin = ApMin.Equals(that.ApMin);
            var equal_ApMax = ApMax.Equals(that.ApMax);
            var equal_MpMin = MpMin.Equals(that.MpMin);
            var equal_MpMax = MpMax.Equals(that.MpMax);
            var equal_RangeMin = RangeMin.Equals(that.RangeMin);
            var equal_RangeMax = RangeMax.Equals(that.RangeMax);
            var equal_CriticalPercentageMin = CriticalPercentageMin.Equals(that.CriticalPercentageMin);
            var equal_CriticalPercentageMax = CriticalPercentageMax.Equals(that.CriticalPercentageMax);
            var equal_TeachesSpellId = TeachesSpellId.Equals(that.TeachesSpellId);
            // Nullable Equals treats two absent slots as equal and an absent and a present slot as
            // unequal, and otherwise compares the enum values.
            var equal_DefaultSlot = DefaultSlot.Equals(that.DefaultSlot);
            // All twenty-eight flags must hold. The && chain stops at the first false, but every
            // flag has already been computed above.
            return
                equal_Id &&
                equal_NameKey &&
                equal_DescKey &&
                equal_ItemType &&
                equal_VitalityMin &&
                equal_VitalityMax &&
                equal_GroundMin &&
                equal_GroundMax &&
                equal_WindMin &&
                equal_WindMax &&
                equal_FireMin &&
                equal_FireMax &&
                equal_WaterMin &&
                equal_WaterMax &&
                equal_WisdomMin &&
                equal_WisdomMax &&
                equal_InitiativeMin &&
                equal_InitiativeMax &&
                equal_ApMin &&
                equal_ApMax &&
                equal_MpMin &&
                equal_MpMax &&
                equal_RangeMin &&
                equal_RangeMax &&
                equal_CriticalPercentageMin &&
                equal_CriticalPercentageMax &&
                equal_TeachesSpellId &&
                equal_DefaultSlot;
        }
        /// <summary>
        /// Rejects null and anything the as-cast cannot turn into an ItemDefinition before the
        /// typed Equals runs, so comparing with another type returns false.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }

            var that_ = that as ItemDefinition;
            if (((object)that_) == null)
            {
                return false;
            }

            return Equals(that_);
        }
        /// <summary>
        /// When either side is null, object.Equals decides, giving true only for two nulls.
        /// Otherwise the field-by-field Equals runs.
        /// </summary>
        public static bool operator ==(ItemDefinition this_, ItemDefinition that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }

            return this_.Equals(that);
        }
        /// <summary>
        /// Negates the same two paths used by ==, so for any pair the two operators give opposite
        /// answers.
        /// </summary>
        public static bool operator !=(ItemDefinition this_, ItemDefinition that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }

            return !this_.Equals(that);
        }
    }
}
