namespace SpacetimeDB.Types
{
	[SpacetimeDB.Type]
	[System.Runtime.Serialization.DataContract]
	public sealed partial class ExchangeEntity : System.IEquatable<ExchangeEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
	{
		[System.Runtime.Serialization.DataMember(Name = "id")]
		public uint Id;
		[System.Runtime.Serialization.DataMember(Name = "initiator_id")]
		public uint InitiatorId;
		[System.Runtime.Serialization.DataMember(Name = "target_id")]
		public uint TargetId;
		[System.Runtime.Serialization.DataMember(Name = "status")]
		public SpacetimeDB.Types.ExchangeStatusEntity Status;
		[System.Runtime.Serialization.DataMember(Name = "initiator_entered")]
		public bool InitiatorEntered;
		[System.Runtime.Serialization.DataMember(Name = "target_entered")]
		public bool TargetEntered;
		[System.Runtime.Serialization.DataMember(Name = "initiator_ready")]
		public bool InitiatorReady;
		[System.Runtime.Serialization.DataMember(Name = "target_ready")]
		public bool TargetReady;
		[System.Runtime.Serialization.DataMember(Name = "initiator_komas")]
		public ulong InitiatorKomas;
		[System.Runtime.Serialization.DataMember(Name = "target_komas")]
		public ulong TargetKomas;
		
		public ExchangeEntity(
			uint Id,
			uint InitiatorId,
			uint TargetId,
			SpacetimeDB.Types.ExchangeStatusEntity Status,
			bool InitiatorEntered,
			bool TargetEntered,
			bool InitiatorReady,
			bool TargetReady,
			ulong InitiatorKomas,
			ulong TargetKomas
		)
		{
			this.Id = Id;
			this.InitiatorId = InitiatorId;
			this.TargetId = TargetId;
			this.Status = Status;
			this.InitiatorEntered = InitiatorEntered;
			this.TargetEntered = TargetEntered;
			this.InitiatorReady = InitiatorReady;
			this.TargetReady = TargetReady;
			this.InitiatorKomas = InitiatorKomas;
			this.TargetKomas = TargetKomas;
		}
		
		public ExchangeEntity()
		{
		}
		object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
		
		public override string ToString() => $"ExchangeEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, InitiatorId = {SpacetimeDB.BSATN.StringUtil.GenericToString(InitiatorId)}, TargetId = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetId)}, Status = {SpacetimeDB.BSATN.StringUtil.GenericToString(Status)}, InitiatorEntered = {SpacetimeDB.BSATN.StringUtil.GenericToString(InitiatorEntered)}, TargetEntered = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetEntered)}, InitiatorReady = {SpacetimeDB.BSATN.StringUtil.GenericToString(InitiatorReady)}, TargetReady = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetReady)}, InitiatorKomas = {SpacetimeDB.BSATN.StringUtil.GenericToString(InitiatorKomas)}, TargetKomas = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetKomas)} }}";
		public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.ExchangeEntity>
		{
			internal static readonly SpacetimeDB.BSATN.U32 IdRW = new();
			internal static readonly SpacetimeDB.BSATN.U32 InitiatorIdRW = new();
			internal static readonly SpacetimeDB.BSATN.U32 TargetIdRW = new();
			internal static readonly SpacetimeDB.BSATN.Enum<SpacetimeDB.Types.ExchangeStatusEntity> StatusRW = new();
			internal static readonly SpacetimeDB.BSATN.Bool InitiatorEnteredRW = new();
			internal static readonly SpacetimeDB.BSATN.Bool TargetEnteredRW = new();
			internal static readonly SpacetimeDB.BSATN.Bool InitiatorReadyRW = new();
			internal static readonly SpacetimeDB.BSATN.Bool TargetReadyRW = new();
			internal static readonly SpacetimeDB.BSATN.U64 InitiatorKomasRW = new();
			internal static readonly SpacetimeDB.BSATN.U64 TargetKomasRW = new();
			
			public SpacetimeDB.Types.ExchangeEntity Read(System.IO.BinaryReader reader)
			{
				var that = new SpacetimeDB.Types.ExchangeEntity();
				that.ReadFields(reader);
				return that;
			}
			
			public void Write(System.IO.BinaryWriter writer, SpacetimeDB.Types.ExchangeEntity value)
			{
				value.WriteFields(writer);
			}
			
			public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<SpacetimeDB.Types.ExchangeEntity>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
			{
				new(nameof(Id), IdRW.GetAlgebraicType(registrar)),
				new(nameof(InitiatorId), InitiatorIdRW.GetAlgebraicType(registrar)),
				new(nameof(TargetId), TargetIdRW.GetAlgebraicType(registrar)),
				new(nameof(Status), StatusRW.GetAlgebraicType(registrar)),
				new(nameof(InitiatorEntered), InitiatorEnteredRW.GetAlgebraicType(registrar)),
				new(nameof(TargetEntered), TargetEnteredRW.GetAlgebraicType(registrar)),
				new(nameof(InitiatorReady), InitiatorReadyRW.GetAlgebraicType(registrar)),
				new(nameof(TargetReady), TargetReadyRW.GetAlgebraicType(registrar)),
				new(nameof(InitiatorKomas), InitiatorKomasRW.GetAlgebraicType(registrar)),
				new(nameof(TargetKomas), TargetKomasRW.GetAlgebraicType(registrar)),
			}));
			
			SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.ExchangeEntity>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
		}
		
		public override int GetHashCode()
		{
			var Id_hash = Id.GetHashCode();
			var InitiatorId_hash = InitiatorId.GetHashCode();
			var TargetId_hash = TargetId.GetHashCode();
			var Status_hash = Status.GetHashCode();
			var InitiatorEntered_hash = InitiatorEntered.GetHashCode();
			var TargetEntered_hash = TargetEntered.GetHashCode();
			var InitiatorReady_hash = InitiatorReady.GetHashCode();
			var TargetReady_hash = TargetReady.GetHashCode();
			var InitiatorKomas_hash = InitiatorKomas.GetHashCode();
			var TargetKomas_hash = TargetKomas.GetHashCode();
			return Id_hash ^ InitiatorId_hash ^ TargetId_hash ^ Status_hash ^ InitiatorEntered_hash ^ TargetEntered_hash ^ InitiatorReady_hash ^ TargetReady_hash ^ InitiatorKomas_hash ^ TargetKomas_hash;
		}
		
		public bool Equals(ExchangeEntity that)
		{
			if (that == null)
				return false;
			var Id_equals = Id.Equals(that.Id);
			var InitiatorId_equals = InitiatorId.Equals(that.InitiatorId);
			var TargetId_equals = TargetId.Equals(that.TargetId);
			var Status_equals = Status.Equals(that.Status);
			var InitiatorEntered_equals = InitiatorEntered.Equals(that.InitiatorEntered);
			var TargetEntered_equals = TargetEntered.Equals(that.TargetEntered);
			var InitiatorReady_equals = InitiatorReady.Equals(that.InitiatorReady);
			var TargetReady_equals = TargetReady.Equals(that.TargetReady);
			var InitiatorKomas_equals = InitiatorKomas.Equals(that.InitiatorKomas);
			var TargetKomas_equals = TargetKomas.Equals(that.TargetKomas);
			return Id_equals && InitiatorId_equals && TargetId_equals && Status_equals && InitiatorEntered_equals && TargetEntered_equals && InitiatorReady_equals && TargetReady_equals && InitiatorKomas_equals && TargetKomas_equals;
		}
		
		public override bool Equals(object that)
		{
			if (that == null)
				return false;
			var that_ = that as SpacetimeDB.Types.ExchangeEntity;
			if (that_ == null)
				return false;
			return Equals(that_);
		}
		
		public static bool operator ==(ExchangeEntity this_, ExchangeEntity that)
		{
			if ((object)this_ == null || (object)that == null)
				return object.Equals(this_, that);
			return this_.Equals(that);
		}
		
		public static bool operator !=(ExchangeEntity this_, ExchangeEntity that)
		{
			if ((object)this_ == null || (object)that == null)
				return !object.Equals(this_, that);
			return !this_.Equals(that);
		}
		
	}
}
