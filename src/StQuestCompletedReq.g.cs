using System;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
	[SpacetimeDB.Type]
	[DataContract]
	public sealed partial class StQuestCompletedReq : IEquatable<StQuestCompletedReq>
	{
		[DataMember(Name = "quest_id")]
		public uint QuestId;

		public StQuestCompletedReq(
			uint QuestId
		)
		{
			this.QuestId = QuestId;
		}

		public StQuestCompletedReq()
		{
		}
	}
}
