using System;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
	[SpacetimeDB.Type]
	[DataContract]
	public sealed partial class StQuestActiveCondition : IEquatable<StQuestActiveCondition>
	{
		[DataMember(Name = "quest_id")]
		public uint QuestId;

		public StQuestActiveCondition(
			uint QuestId
		)
		{
			this.QuestId = QuestId;
		}

		public StQuestActiveCondition()
		{
		}
	}
}
