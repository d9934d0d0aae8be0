using System;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
	[SpacetimeDB.Type]
	[DataContract]
	public sealed partial class StItemReward : IEquatable<StItemReward>
	{
		[DataMember(Name = "item_definition_id")]
		public uint ItemDefinitionId;
		[DataMember(Name = "quantity")]
		public uint Quantity;

		public StItemReward(
			uint ItemDefinitionId,
			uint Quantity
		)
		{
			this.ItemDefinitionId = ItemDefinitionId;
			this.Quantity = Quantity;
		}

		public StItemReward()
		{
		}
	}
}
