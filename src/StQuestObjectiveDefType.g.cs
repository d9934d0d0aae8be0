using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;

#nullable enable

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    public partial record StQuestObjectiveDef : TaggedEnum<(
        StKillMobsObjective KillMobs,
        StTalkToNpcObjective TalkToNpc,
        StReachMapObjective ReachMap,
        StStepOnCellObjective StepOnCell,
        StDeliverItemObjective DeliverItem,
        StClearDungeonObjective ClearDungeon,
        StBuyItemObjective BuyItem,
            StWinEncounterObjective WinEncounter,
            StCollectItemObjective CollectItem,
            StInteractWithObjectObjective InteractWithObject
    )>
    {
    }
}
