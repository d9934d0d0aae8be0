/*
 * Holds one row of per-item values: ids for the item, its character and its definition, a
 * quantity, seven ushort stats and four byte stats. It supplies value equality, hashing, text
 * output and a binary serializer. The nested BSATN struct creates an empty instance and calls
 * ReadFields on it to read, calls WriteFields to write, and registers a product type whose fifteen
 * element names match the DataMember names. Every field is a value type, so no comparison or hash
 * here needs a null check on a field.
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
    public sealed partial class InventoryItem : IEquatable<InventoryItem>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public uint Id;
        /// <summary>
        /// CharacterId and ItemDefinitionId are plain uint values. Nothing in this type looks them
        /// up or checks them against other rows.
        /// </summary>
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        [DataMember(Name = "item_definition_id")]
        public uint ItemDefinitionId;
        /// <summary>
        /// Quantity is a uint, so it ranges from 0 to 4294967295 and cannot hold a negative count.
        /// </summary>
        [DataMember(Name = "quantity")]
        public uint Quantity;
        /// <summary>
        /// The seven stats from Vitality through Initiative are ushort, each limited to 0..65535,
        /// and are written with the U16 serializer.
        /// </summary>
        [DataMember(Name = "vitality")]
        public ushort Vitality;
        [DataMember(Name = "ground")]
        public ushort Ground;
        [DataMember(Name = "wind")]
        public ushort Wind;
        [DataMember(Name = "fire")]
        public ushort Fire;
        [DataMember(Name = "water")]
        public ushort Water;
        [DataMember(Name = "wisdom")]
        public ushort Wisdom;
        [DataMember(Name = "initiative")]
        public ushort Initiative;
        /// <summary>
        /// Ap, Mp, Range and CriticalPercentage are bytes, each 0..255, and the type accepts any
        /// value in that range for each of them, CriticalPercentage included.
        /// </summary>
        [DataMember(Name = "ap")]
        public byte Ap;
        [DataMember(Name = "mp")]
        public byte Mp;
        [DataMember(Name = "range")]
        public byte Range;
        [DataMember(Name = "critical_percentage")]
        public byte CriticalPercentage;

        /// <summary>
        /// Copies each argument into the field of the same name without checking ranges or ids.
        /// Many parameters share a type, so swapping two ushort stats or two byte stats at a call
        /// site still compiles.
        /// </summary>
        public InventoryItem(
            uint Id,
            uint CharacterId,
            uint ItemDefinitionId,
            uint Quantity,
            ushort Vitality,
            ushort Ground,
            ushort Wind,
            ushort Fire,
            ushort Water,
            ushort Wisdom,
            ushort Initiative,
            byte Ap,
            byte Mp,
            byte Range,
            byte CriticalPercentage
        )
        {
            this.Id = Id;
            this.CharacterId = CharacterId;
            this.ItemDefinitionId = ItemDefinitionId;
            this.Quantity = Quantity;
            this.Vitality = Vitality;
            this.Ground = Ground;
            this.Wind = Wind;
            this.Fire = Fire;
            this.Water = Water;
            this.Wisdom = Wisdom;
            this.Initiative = Initiative;
            this.Ap = Ap;
            this.Mp = Mp;
            this.Range = Range;
            this.CriticalPercentage = CriticalPercentage;
        }

        /// <summary>
        /// Leaves every field at zero. Read relies on this constructor to create the instance that
        /// ReadFields then fills.
        /// </summary>
        public InventoryItem()
        {
        }
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.InventoryItem>
        {
            /// <summary>
            /// Each static serializer matches its field's width: U32 for the uint fields, U16 for
            /// the ushort stats and U8 for the byte stats. Being static readonly, one instance per
            /// field is shared by every BSATN value and every call.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U32 IdRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U32 ItemDefinitionIdRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U32 QuantityRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 VitalityRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 GroundRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 WindRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 FireRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 WaterRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 WisdomRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U16 InitiativeRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U8 ApRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U8 MpRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U8 RangeRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U8 CriticalPercentageRW =
                new();

            /// <summary>
            /// Allocates through the parameterless constructor, hands the instance to ReadFields,
            /// and returns it. Any exception from ReadFields propagates to the caller, and the
            /// partly filled instance is dropped.
            /// </summary>
            public InventoryItem Read(BinaryReader reader)
            {
                var value = new InventoryItem();
                value.ReadFields(reader);
                return value;
            }

            public void Write(BinaryWriter writer, InventoryItem value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// The registrar receives a factory rather than a built type, and that factory captures
            /// registrar so each element's type is resolved through the same registrar. The element
            /// names must stay in step with the DataMember names.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<InventoryItem>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new("id", IdRW.GetAlgebraicType(registrar)),
                new("character_id", CharacterIdRW.GetAlgebraicType(registrar)),
                new("item_definition_id", ItemDefinitionIdRW.GetAlgebraicType(registrar)),
                new("quantity", QuantityRW.GetAlgebraicType(registrar)),
                new("vitality", VitalityRW.GetAlgebraicType(registrar)),
                new("ground", GroundRW.GetAlgebraicType(registrar)),
                new("wind", WindRW.GetAlgebraicType(registrar)),
                new("fire", FireRW.GetAlgebraicType(registrar)),
                new("water", WaterRW.GetAlgebraicType(registrar)),
                new("wisdom", WisdomRW.GetAlgebraicType(registrar)),
                new("initiative", InitiativeRW.GetAlgebraicType(registrar)),
                new("ap", ApRW.GetAlgebraicType(registrar)),
                new("mp", MpRW.GetAlgebraicType(registrar)),
                new("range", RangeRW.GetAlgebraicType(registrar)),
                new("critical_percentage", CriticalPercentageRW.GetAlgebraicType(registrar)),
            }));

            /// <summary>
            /// An explicit interface member that forwards to the public method, so callers going
            /// through the interface get the same registered reference.
            /// </summary>
            AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.InventoryItem>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        /// <summary>
        /// Formats every field through GenericToString in declaration order, after the type name
        /// InventoryItem.
        /// </summary>
        public override string ToString() => $"InventoryItem {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, ItemDefinitionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ItemDefinitionId)}, Quantity = {SpacetimeDB.BSATN.StringUtil.GenericToString(Quantity)}, Vitality = {SpacetimeDB.BSATN.StringUtil.GenericToString(Vitality)}, Ground = {SpacetimeDB.BSATN.StringUtil.GenericToString(Ground)}, Wind = {SpacetimeDB.BSATN.StringUtil.GenericToString(Wind)}, Fire = {SpacetimeDB.BSATN.StringUtil.GenericToString(Fire)}, Water = {SpacetimeDB.BSATN.StringUtil.GenericToString(Water)}, Wisdom = {SpacetimeDB.BSATN.StringUtil.GenericToString(Wisdom)}, Initiative = {SpacetimeDB.BSATN.StringUtil.GenericToString(Initiative)}, Ap = {SpacetimeDB.BSATN.StringUtil.GenericToString(Ap)}, Mp = {SpacetimeDB.BSATN.StringUtil.GenericToString(Mp)}, Range = {SpacetimeDB.BSATN.StringUtil.GenericToString(Range)}, CriticalPercentage = {SpacetimeDB.BSATN.StringUtil.GenericToString(CriticalPercentage)} }}";

        /// <summary>
        /// Returns a fresh BSATN value. The struct has only static fields, so every such value
        /// reads and writes the same way.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        /// <summary>
        /// XORs all fifteen field hashes, and for these integer types the hash is the value itself.
        /// So Ap = 6, Mp = 3 contribute 6 ^ 3 = 5, as do Ap = 3, Mp = 6, and equal values in two
        /// fields cancel to 0.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode_from_Id = Id.GetHashCode();
            var hashCode_from_CharacterId = CharacterId.GetHashCode();
            var hashCode_from_ItemDefinitionId = ItemDefinitionId.GetHashCode();
            var hashCode_from_Quantity = Quantity.GetHashCode();
            var hashCode_from_Vitality = Vitality.GetHashCode();
            var hashCode_from_Ground = Ground.GetHashCode();
            var hashCode_from_Wind = Wind.GetHashCode();
            var hashCode_from_Fire = Fire.GetHashCode();
            var hashCode_from_Water = Water.GetHashCode();
            var hashCode_from_Wisdom = Wisdom.GetHashCode();
            var hashCode_from_Initiative = Initiative.GetHashCode();
            var hashCode_from_Ap = Ap.GetHashCode();
            var hashCode_from_Mp = Mp.GetHashCode();
            var hashCode_from_Range = Range.GetHashCode();
            var hashCode_from_CriticalPercentage = CriticalPercentage.GetHashCode();
            return hashCode_from_Id ^ hashCode_from_CharacterId ^ hashCode_from_ItemDefinitionId ^ hashCode_from_Quantity ^ hashCode_from_Vitality ^ hashCode_from_Ground ^ hashCode_from_Wind ^ hashCode_from_Fire ^ hashCode_from_Water ^ hashCode_from_Wisdom ^ hashCode_from_Initiative ^ hashCode_from_Ap ^ hashCode_from_Mp ^ hashCode_from_Range ^ hashCode_from_CriticalPercentage;
        }


        /// <summary>
        /// A null argument returns false before any field is read. Otherwise all fifteen
        /// comparisons are computed before they are combined, so the cost is the same whichever
        /// field differs.
        /// </summary>
        public bool Equals(InventoryItem that)
        {
            if (((object)that) == null)
            {
                return false;
            }

            var equal_Id = Id.Equals(that.Id);
            var equal_CharacterId = CharacterId.Equals(that.CharacterId);
            var equal_ItemDefinitionId = ItemDefinitionId.Equals(that.ItemDefinitionId);
            var equal_Quantity = Quantity.Equals(that.Quantity);
            var equal_Vitality = Vitality.Equals(that.Vitality);
            var equal_Ground = Ground.Equals(that.Ground);
            var equal_Wind = Wind.Equals(that.Wind);
            var equal_Fire = Fire.Equals(that.Fire);
            var equal_Water = Water.Equals(that.Water);
            var equal_Wisdom = Wisdom.Equals(that.Wisdom);
            var equal_Initiative = Initiative.Equals(that.Initiative);
            var equal_Ap = Ap.Equals(that.Ap);
            var equal_Mp = Mp.Equals(that.Mp);
            var equal_Range = Range.Equals(that.Range);
            var equal_CriticalPercentage = CriticalPercentage.Equals(that.CriticalPercentage);
            return
                equal_Id &&
                equal_CharacterId &&
                equal_ItemDefinitionId &&
                equal_Quantity &&
                equal_Vitality &&
                equal_Ground &&
                equal_Wind &&
                equal_Fire &&
                equal_Water &&
                equal_Wisdom &&
                equal_Initiative &&
                equal_Ap &&
                equal_Mp &&
                equal_Range &&
                equal_CriticalPercentage;
        }
        /// <summary>
        /// The as-cast yields null for any object that is not an InventoryItem, so comparing with
        /// another type returns false rather than throwing.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }

            var that_ = that as InventoryItem;
            if (((object)that_) == null)
            {
                return false;
            }

            return Equals(that_);
        }
        /// <summary>
        /// Null handling goes through object.Equals, which gives true for two nulls and false when
        /// only one side is null. Otherwise the typed Equals decides.
        /// </summary>
        public static bool operator ==(InventoryItem this_, InventoryItem that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }

            return this_.Equals(that);
        }
        /// <summary>
        /// Negates the same two paths that == uses, so a != b always equals !(a == b).
        /// </summary>
        public static bool operator !=(InventoryItem this_, InventoryItem that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }

            return !this_.Equals(that);
        }
    }
}
