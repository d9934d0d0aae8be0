using Prisatra.UI;
using SpacetimeDB.Types;
using Xunit;

namespace Prisatra.Tests;

public class QuestObjectiveFormatTests
{
    [Fact]
    public void NamesComeFromTheSyncedRowsAndItemDataElseTheGenericWording()
    {
        // The rows carry only name keys; the expected texts are the resolved names for mob 3, NPC
        // 4 and object 6.
        using var standIn = new StandIn(
            """insert mob_definition {"Id": 3, "NameKey": "mob.wolf.name"}""",
            """insert npc_definition {"Id": 4, "NameKey": "npc.elder.name"}""",
            """insert world_object_definition {"Id": 6, "NameKey": "object.well.name"}""");

        string Describe(StQuestObjectiveDef obj) => QuestObjectiveFormat.Describe(obj);
        Assert.Equal("Defeat 5 × Wolf", Describe(new StQuestObjectiveDef.KillMobs(new StKillMobsObjective(3, 5))));
        // An unknown target keeps its count in parentheses, as in "Defeat monsters (2)", while an
        // uncounted kind such as talking shows no count.
        Assert.Equal("Defeat monsters (2)", Describe(new StQuestObjectiveDef.KillMobs(new StKillMobsObjective(99, 2))));
        Assert.Equal("Talk to Elder Maren", Describe(new StQuestObjectiveDef.TalkToNpc(new StTalkToNpcObjective(4))));
        Assert.Equal("Talk to someone", Describe(new StQuestObjectiveDef.TalkToNpc(new StTalkToNpcObjective(99))));
        Assert.Equal("Use the Old Well", Describe(new StQuestObjectiveDef.InteractWithObject(new StInteractWithObjectObjective(6))));
        Assert.Equal("Use an object", Describe(new StQuestObjectiveDef.InteractWithObject(new StInteractWithObjectObjective(99))));
        // Item 9 has no synced row here; its name comes from item data.
        Assert.Equal("Collect 3 × Wolf Pelt", Describe(new StQuestObjectiveDef.CollectItem(new StCollectItemObjective(9, 3))));
        Assert.Equal("Deliver items (1)", Describe(new StQuestObjectiveDef.DeliverItem(new StDeliverItemObjective(99, 1))));
        Assert.Equal("Reach the destination", Describe(new StQuestObjectiveDef.ReachMap(new StReachMapObjective(2))));
    }

    [Fact]
    public void OnlyKillCollectAndDeliverAreCounted()
    {
        Assert.True(QuestObjectiveFormat.IsCounted(new StQuestObjectiveDef.KillMobs(new StKillMobsObjective(3, 5))));
        Assert.True(QuestObjectiveFormat.IsCounted(new StQuestObjectiveDef.CollectItem(new StCollectItemObjective(9, 3))));
        Assert.True(QuestObjectiveFormat.IsCounted(new StQuestObjectiveDef.DeliverItem(new StDeliverItemObjective(12, 1))));
        Assert.False(QuestObjectiveFormat.IsCounted(new StQuestObjectiveDef.TalkToNpc(new StTalkToNpcObjective(4))));
        Assert.False(QuestObjectiveFormat.IsCounted(new StQuestObjectiveDef.ReachMap(new StReachMapObjective(2))));
        // Counter writes progress as done/total, so 2 of 5 gives "2/5".
        Assert.Equal("2/5", QuestObjectiveFormat.Counter(2, 5));
    }
}
