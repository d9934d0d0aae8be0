using System;
using System.Collections.Generic;
using Godot;
using Prisatra.Data;
using Prisatra.Network;
using SpacetimeDB.Types;

namespace Prisatra.UI;

/// <summary>
/// Turns a <see cref="StQuestObjectiveDef"/> into a readable, player-facing line. Each
/// flavour-bearing objective resolves its entity (mob, npc, object, item) through the synced caches
/// the client already keeps, so a name appears rather than a raw id. Anything that can't be resolved
/// falls back to a generic, translatable wording. The returned text carries no progress suffix;
/// <see cref="Counter"/> provides that.
/// </summary>
public static class QuestObjectiveFormat
{
    /// <summary>Human wording for one objective (progress not included).</summary>
    public static string Describe(StQuestObjectiveDef obj) => obj switch
    {
        StQuestObjectiveDef.KillMobs k => Named("ui.quest.obj.kill_named",   "ui.quest.obj.kill_count",
            MobName(k.KillMobs_.MobDefinitionId),     k.KillMobs_.Count),
        StQuestObjectiveDef.DeliverItem d => Named("ui.quest.obj.deliver_named", "ui.quest.obj.deliver_count",
            ItemName(d.DeliverItem_.ItemDefinitionId), d.DeliverItem_.Count),
        StQuestObjectiveDef.TalkToNpc t => NpcName(t.TalkToNpc_.NpcId) is { } npc
            ? Tr("ui.quest.obj.talk_named", ("name", npc))
            : Tr("ui.quest.obj.talk_generic"),
        StQuestObjectiveDef.CollectItem c => Named("ui.quest.obj.collect_named", "ui.quest.obj.collect_count",
            ItemName(c.CollectItem_.ItemDefinitionId), c.CollectItem_.Count),
        StQuestObjectiveDef.InteractWithObject o => ObjectName(o.InteractWithObject_.ObjectId) is { } objectName
            ? Tr("ui.quest.obj.interact_named", ("name", objectName))
            : Tr("ui.quest.obj.interact_generic"),
        StQuestObjectiveDef.ReachMap => Tr("ui.quest.obj.reach_generic"),
        StQuestObjectiveDef.StepOnCell => Tr("ui.quest.obj.step_generic"),
        StQuestObjectiveDef.ClearDungeon => Tr("ui.quest.obj.dungeon_generic"),
        _ => Tr("ui.quest.obj.generic"),
    };

    /// <summary>Counted objectives (kill / collect / deliver) get a "current/target" counter.</summary>
    public static bool IsCounted(StQuestObjectiveDef obj) =>
        obj is StQuestObjectiveDef.KillMobs or StQuestObjectiveDef.DeliverItem or StQuestObjectiveDef.CollectItem;

    /// <summary>The "current/target" counter string.</summary>
    public static string Counter(uint current, uint target) => $"{current}/{target}";

    private static string? MobName(uint id)
    {
        // Yields null when the manager, its connection or the cached row is absent, so callers
        // fall back to the generic wording instead of showing a raw id.
        MobDefinition? def = SpacetimeManager.Instance?.Conn?.Db.MobDefinition.Id.Find(id);
        return def != null ? LocalizationService.Instance.Tr(def.NameKey) : null;
    }

    /// <summary>
    /// Same null fallback as for mobs, read from the synced NPC definitions.
    /// </summary>
    private static string? NpcName(uint id)
    {
        NpcDefinitionEntity? def = SpacetimeManager.Instance?.Conn?.Db.NpcDefinition.Id.Find(id);
        return def != null ? LocalizationService.Instance.Tr(def.NameKey) : null;
    }

    /// <summary>
    /// Same null fallback, read from the synced world object definitions.
    /// </summary>
    private static string? ObjectName(uint id)
    {
        WorldObjectDefinitionEntity? def = SpacetimeManager.Instance?.Conn?.Db.WorldObjectDefinition.Id.Find(id);
        return def != null ? LocalizationService.Instance.Tr(def.NameKey) : null;
    }

    /// <summary>Item names come from the static item data.</summary>
    private static string? ItemName(uint id) => StaticData.Items.GetById(id)?.Name;

    /// <summary>
    /// Count is passed to both keys, so the generic line still states how many are needed even when
    /// the entity name is unknown.
    /// </summary>
    private static string Named(string namedKey, string genericKey, string? name, uint count) => name != null
        ? Tr(namedKey, ("count", count), ("name", name))
        : Tr(genericKey, ("count", count));

    private static string Tr(string key, params (string Key, object Value)[] args)
    {
        LocalizationService loc = LocalizationService.Instance;
        // With no placeholders the plain lookup overload is used and no argument map is built.
        if (args.Length == 0)
        {
            return loc.Tr(key);
        }
        // The capacity is set to the argument count, since each tuple adds at most one entry.
        var map = new Dictionary<string, object>(args.Length);
        foreach ((string k, object v) in args)
        {
            // Indexer assignment means a repeated placeholder name keeps the last value instead of
            // throwing.
            map[k] = v;
        }
        return loc.Tr(key, map);
    }
}
