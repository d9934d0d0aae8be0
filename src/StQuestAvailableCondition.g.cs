using System;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
	[SpacetimeDB.Type]
	[DataContract]
	public sealed partial class StQuestAvailableCondition : IEquatable<StQuestAvailableCondition>
	{
		[DataMember(Name = "quest_id")]
		public uint QuestId;

		public StQuestAvailableCondition(
			uint QuestId
		)
		{
			this.QuestId = QuestId;
		}

		public StQuestAvailableCondition()
		{
		}
	}
}
