using System;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
	[SpacetimeDB.Type]
	public partial record StQuestCompletionTrigger : TaggedEnum<(
		Unit AllObjectivesAutoComplete,
		StTalkToNpcTrigger TalkToNpc
	)>;
}
