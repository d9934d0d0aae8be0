using System;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
	[SpacetimeDB.Type]
	[DataContract]
	public sealed partial class StKillMobsObjective : IEquatable<StKillMobsObjective>
	{
		[DataMember(Name = "mob_definition_id")]
		public uint MobDefinitionId;
		[DataMember(Name = "count")]
		public uint Count;

		public StKillMobsObjective(
			uint MobDefinitionId,
			uint Count
		)
		{
			this.MobDefinitionId = MobDefinitionId;
			this.Count = Count;
		}

		public StKillMobsObjective()
		{
		}
	}
}
