namespace SpacetimeDB.Types
{
	[SpacetimeDB.Type]
	[System.Runtime.Serialization.DataContract]
	public sealed partial class EquippedItem : System.IEquatable<EquippedItem>, SpacetimeDB.BSATN.IStructuralReadWrite
	{
		[System.Runtime.Serialization.DataMember(Name = "id")]
		public uint Id;
		[System.Runtime.Serialization.DataMember(Name = "character_id")]
		public uint CharacterId;
		[System.Runtime.Serialization.DataMember(Name = "slot")]
		public SpacetimeDB.Types.EquipmentSlot Slot;
		[System.Runtime.Serialization.DataMember(Name = "item_definition_id")]
		public uint ItemDefinitionId;
		[System.Runtime.Serialization.DataMember(Name = "vitality")]
		public ushort Vitality;
		[System.Runtime.Serialization.DataMember(Name = "ground")]
		public ushort Ground;
		[System.Runtime.Serialization.DataMember(Name = "wind")]
		public ushort Wind;
		[System.Runtime.Serialization.DataMember(Name = "fire")]
		public ushort Fire;
		[System.Runtime.Serialization.DataMember(Name = "water")]
		public ushort Water;
		[System.Runtime.Serialization.DataMember(Name = "wisdom")]
		public ushort Wisdom;
		[System.Runtime.Serialization.DataMember(Name = "initiative")]
		public ushort Initiative;
		[System.Runtime.Serialization.DataMember(Name = "ap")]
		public byte Ap;
		[System.Runtime.Serialization.DataMember(Name = "mp")]
		public byte Mp;
		[System.Runtime.Serialization.DataMember(Name = "range")]
		public byte Range;
		[System.Runtime.Serialization.DataMember(Name = "critical_percentage")]
		public byte CriticalPercentage;
		
		public EquippedItem(
			uint Id,
			uint CharacterId,
			SpacetimeDB.Types.EquipmentSlot Slot,
			uint ItemDefinitionId,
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
			this.Slot = Slot;
			this.ItemDefinitionId = ItemDefinitionId;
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
		
		public EquippedItem()
		{
		}
		object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
		
		public override string ToString() => $"EquippedItem {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, Slot = {SpacetimeDB.BSATN.StringUtil.GenericToString(Slot)}, ItemDefinitionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ItemDefinitionId)}, Vitality = {SpacetimeDB.BSATN.StringUtil.GenericToString(Vitality)}, Ground = {SpacetimeDB.BSATN.StringUtil.GenericToString(Ground)}, Wind = {SpacetimeDB.BSATN.StringUtil.GenericToString(Wind)}, Fire = {SpacetimeDB.BSATN.StringUtil.GenericToString(Fire)}, Water = {SpacetimeDB.BSATN.StringUtil.GenericToString(Water)}, Wisdom = {SpacetimeDB.BSATN.StringUtil.GenericToString(Wisdom)}, Initiative = {SpacetimeDB.BSATN.StringUtil.GenericToString(Initiative)}, Ap = {SpacetimeDB.BSATN.StringUtil.GenericToString(Ap)}, Mp = {SpacetimeDB.BSATN.StringUtil.GenericToString(Mp)}, Range = {SpacetimeDB.BSATN.StringUtil.GenericToString(Range)}, CriticalPercentage = {SpacetimeDB.BSATN.StringUtil.GenericToString(CriticalPercentage)} }}";
		public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.EquippedItem>
		{
			internal static readonly SpacetimeDB.BSATN.U32 IdRW = new();
			internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
			internal static readonly SpacetimeDB.BSATN.Enum<SpacetimeDB.Types.EquipmentSlot> SlotRW = new();
			internal static readonly SpacetimeDB.BSATN.U32 ItemDefinitionIdRW = new();
			internal static readonly SpacetimeDB.BSATN.U16 VitalityRW = new();
			internal static readonly SpacetimeDB.BSATN.U16 GroundRW = new();
			internal static readonly SpacetimeDB.BSATN.U16 WindRW = new();
			internal static readonly SpacetimeDB.BSATN.U16 FireRW = new();
			internal static readonly SpacetimeDB.BSATN.U16 WaterRW = new();
			internal static readonly SpacetimeDB.BSATN.U16 WisdomRW = new();
			internal static readonly SpacetimeDB.BSATN.U16 InitiativeRW = new();
			internal static readonly SpacetimeDB.BSATN.U8 ApRW = new();
			internal static readonly SpacetimeDB.BSATN.U8 MpRW = new();
			internal static readonly SpacetimeDB.BSATN.U8 RangeRW = new();
			internal static readonly SpacetimeDB.BSATN.U8 CriticalPercentageRW = new();
			
			public SpacetimeDB.Types.EquippedItem Read(System.IO.BinaryReader reader)
			{
				var that = new SpacetimeDB.Types.EquippedItem();
				that.ReadFields(reader);
				return that;
			}
			
			public void Write(System.IO.BinaryWriter writer, SpacetimeDB.Types.EquippedItem value)
			{
				value.WriteFields(writer);
			}
			
			public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<SpacetimeDB.Types.EquippedItem>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
			{
				new(nameof(Id), IdRW.GetAlgebraicType(registrar)),
				new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
				new(nameof(Slot), SlotRW.GetAlgebraicType(registrar)),
				new(nameof(ItemDefinitionId), ItemDefinitionIdRW.GetAlgebraicType(registrar)),
				new(nameof(Vitality), VitalityRW.GetAlgebraicType(registrar)),
				new(nameof(Ground), GroundRW.GetAlgebraicType(registrar)),
				new(nameof(Wind), WindRW.GetAlgebraicType(registrar)),
				new(nameof(Fire), FireRW.GetAlgebraicType(registrar)),
				new(nameof(Water), WaterRW.GetAlgebraicType(registrar)),
				new(nameof(Wisdom), WisdomRW.GetAlgebraicType(registrar)),
				new(nameof(Initiative), InitiativeRW.GetAlgebraicType(registrar)),
				new(nameof(Ap), ApRW.GetAlgebraicType(registrar)),
				new(nameof(Mp), MpRW.GetAlgebraicType(registrar)),
				new(nameof(Range), RangeRW.GetAlgebraicType(registrar)),
				new(nameof(CriticalPercentage), CriticalPercentageRW.GetAlgebraicType(registrar)),
			}));
			
			SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.EquippedItem>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
		}
		
		public override int GetHashCode()
		{
			var Id_hash = Id.GetHashCode();
			var CharacterId_hash = CharacterId.GetHashCode();
			var Slot_hash = Slot.GetHashCode();
			var ItemDefinitionId_hash = ItemDefinitionId.GetHashCode();
			var Vitality_hash = Vitality.GetHashCode();
			var Ground_hash = Ground.GetHashCode();
			var Wind_hash = Wind.GetHashCode();
			var Fire_hash = Fire.GetHashCode();
			var Water_hash = Water.GetHashCode();
			var Wisdom_hash = Wisdom.GetHashCode();
			var Initiative_hash = Initiative.GetHashCode();
			var Ap_hash = Ap.GetHashCode();
			var Mp_hash = Mp.GetHashCode();
			var Range_hash = Range.GetHashCode();
			var CriticalPercentage_hash = CriticalPercentage.GetHashCode();
			return Id_hash ^ CharacterId_hash ^ Slot_hash ^ ItemDefinitionId_hash ^ Vitality_hash ^ Ground_hash ^ Wind_hash ^ Fire_hash ^ Water_hash ^ Wisdom_hash ^ Initiative_hash ^ Ap_hash ^ Mp_hash ^ Range_hash ^ CriticalPercentage_hash;
		}
		
		public bool Equals(EquippedItem that)
		{
			if (that == null)
				return false;
			var Id_equals = Id.Equals(that.Id);
			var CharacterId_equals = CharacterId.Equals(that.CharacterId);
			var Slot_equals = Slot.Equals(that.Slot);
			var ItemDefinitionId_equals = ItemDefinitionId.Equals(that.ItemDefinitionId);
			var Vitality_equals = Vitality.Equals(that.Vitality);
			var Ground_equals = Ground.Equals(that.Ground);
			var Wind_equals = Wind.Equals(that.Wind);
			var Fire_equals = Fire.Equals(that.Fire);
			var Water_equals = Water.Equals(that.Water);
			var Wisdom_equals = Wisdom.Equals(that.Wisdom);
			var Initiative_equals = Initiative.Equals(that.Initiative);
			var Ap_equals = Ap.Equals(that.Ap);
			var Mp_equals = Mp.Equals(that.Mp);
			var Range_equals = Range.Equals(that.Range);
			var CriticalPercentage_equals = CriticalPercentage.Equals(that.CriticalPercentage);
			return Id_equals && CharacterId_equals && Slot_equals && ItemDefinitionId_equals && Vitality_equals && Ground_equals && Wind_equals && Fire_equals && Water_equals && Wisdom_equals && Initiative_equals && Ap_equals && Mp_equals && Range_equals && CriticalPercentage_equals;
		}
		
		public override bool Equals(object that)
		{
			if (that == null)
				return false;
			var that_ = that as SpacetimeDB.Types.EquippedItem;
			if (that_ == null)
				return false;
			return Equals(that_);
		}
		
		public static bool operator ==(EquippedItem this_, EquippedItem that)
		{
			if ((object)this_ == null || (object)that == null)
				return object.Equals(this_, that);
			return this_.Equals(that);
		}
		
		public static bool operator !=(EquippedItem this_, EquippedItem that)
		{
			if ((object)this_ == null || (object)that == null)
				return !object.Equals(this_, that);
			return !this_.Equals(that);
		}
		
	}
}
