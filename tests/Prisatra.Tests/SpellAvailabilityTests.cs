/*
 * Tests the spell cast checks and the local state they read. SpellAvailability.Check compares a
 * SpellContext against a SpellDefinition and reports the first check that fails.
 * SpellCooldownCache parses per-target cast counts and keeps the cooldown rows of the local
 * fighter only. ForLocal combines those rows with the fighter's synced AP, MP, HP and silence.
 */
using System.Collections.Generic;
using Prisatra.Scenes;
using SpacetimeDB.Types;
using Xunit;

namespace Prisatra.Tests;

public class SpellAvailabilityTests
{
    [Fact]
    public void CheckReportsTheFirstFailingCheckInItsOrder()
    {
        var spell = new SpellDefinition { Id = 4, ApCost = 3, MpCost = 1, HpCost = 5, MaxCastsPerTurn = 2, MaxCastsPerTarget = 1 };
        var cooldown = new SpellCooldownState(2, 2, new Dictionary<ulong, uint> { [7] = 1 });
        // The lookup lambda captures the local cooldown variable, so each later reassignment of
        // cooldown changes what the context returns for spell 4; any other spell id gets the
        // default state.
        var ctx = new SpellContext(0, 0, 5, true, 1, id => id == 4 ? cooldown : default);

        // Check also captures ctx, so each ctx = ctx with line feeds the next call. The test
        // clears one block at a time to show the order: Silenced, Ap, Mp, Hp, GlobalCooldown,
        // Cooldown, CastsPerTurn, CastsOnTarget.
        Availability Check(ulong? target = 7) => SpellAvailability.Check(ctx, spell, target);

        Assert.Equal(new Availability(BlockReason.Silenced, 0, 0), Check());
        ctx = ctx with { Silenced = false };
        Assert.Equal(BlockReason.Ap, Check().Reason);
        ctx = ctx with { Ap = 3 };
        Assert.Equal(BlockReason.Mp, Check().Reason);
        ctx = ctx with { Mp = 1 };
        Assert.Equal(BlockReason.Hp, Check().Reason);
        // HP equal to the cost of 5 still blocks and 6 passes, so a cast needs more HP than it
        // costs.
        ctx = ctx with { Hp = 6 };
        Assert.Equal(new Availability(BlockReason.GlobalCooldown, 1, 0), Check());
        ctx = ctx with { GlobalCooldownTurns = 0 };
        Assert.Equal(new Availability(BlockReason.Cooldown, 2, 0), Check());
        cooldown = cooldown with { TurnsRemaining = 0 };
        // Two casts this turn against MaxCastsPerTurn 2 block; one cast passes.
        Assert.Equal(BlockReason.CastsPerTurn, Check().Reason);
        cooldown = cooldown with { CastsThisTurn = 1 };
        // Target 7 already has one cast against a limit of one; target 8 has none and passes, and
        // a null target skips this check.
        Assert.Equal(new Availability(BlockReason.CastsOnTarget, 0, 1), Check());
        Assert.Equal(new Availability(BlockReason.None, 0, 1), Check(8));
        Assert.True(Check(null).Ok);
    }

    [Fact]
    public void ParseCastsOnTargetSkipsBadKeysAndValuesAndSurvivesMalformedJson()
    {
        // Only 7:2 and 11:4 survive: a non-numeric or negative key is dropped, and so is a
        // negative, fractional or string value.
        var map = SpellCooldownCache.ParseCastsOnTarget("{\"7\":2,\"x\":1,\"-3\":1,\"8\":-1,\"9\":1.5,\"10\":\"3\",\"11\":4}");
        Assert.Equal(new Dictionary<ulong, uint> { [7] = 2, [11] = 4 }, map);
        // Truncated JSON, an array, an empty string and null all give an empty map rather than an
        // exception.
        foreach (var raw in new[] { "{\"7\":", "[1,2]", "", null })
            Assert.Empty(SpellCooldownCache.ParseCastsOnTarget(raw));
    }
}

public class LocalSpellStateTests
{
    private const string Me = """insert combat_entity {"Id": 10, "CombatId": 5, "CharacterId": 1, "Hp": 40, "Ap": 6, "Mp": 3}""";
    private const string Foe = """insert combat_entity {"Id": 11, "CombatId": 5, "CharacterId": 2, "Hp": 30, "Ap": 6, "Mp": 3}""";

    [Fact]
    public void ForLocalReadsTheLocalFighterAndItsSilence()
    {
        using var standIn = new StandIn(Me, Foe,
            """insert buff_definition {"Id": 1, "BuffType": "Silenced"}""",
            """insert buff_definition {"Id": 2, "BuffType": "Shield"}""",
            """insert combat_buff {"Id": 100, "CombatEntityId": 10, "BuffDefinitionId": 2, "Value": 20}""",
            """insert combat_buff {"Id": 101, "CombatEntityId": 11, "BuffDefinitionId": 1}""",
            """insert combat_spell_cooldown {"Id": 1, "CombatEntityId": 10, "SpellId": 0, "TurnsRemaining": 2, "CastsOnTarget": ""}""");
        var cooldowns = new SpellCooldownCache();
        cooldowns.Attach(standIn.Manager.Conn, 1);

        // Fighter 10 belongs to character 1. The silence on fighter 11 and the shield on fighter
        // 10 leave Silenced false, and the row for SpellId 0 gives the global cooldown of 2.
        var ctx = SpellAvailability.ForLocal(5, 1, cooldowns).Value;
        Assert.Equal((6, 3, 40, false, 2u), (ctx.Ap, ctx.Mp, ctx.Hp, ctx.Silenced, ctx.GlobalCooldownTurns));
        // A character with no fighter, or a combat id with none, gives null.
        Assert.Null(SpellAvailability.ForLocal(5, 9, cooldowns));
        Assert.Null(SpellAvailability.ForLocal(6, 1, cooldowns));

        // Once a silence buff on fighter 10 syncs, ForLocal reports Silenced.
        standIn.Server.Apply("""insert combat_buff {"Id": 102, "CombatEntityId": 10, "BuffDefinitionId": 1}""");
        standIn.Until(() => SpellAvailability.ForLocal(5, 1, cooldowns).Value.Silenced);
    }

    [Fact]
    public void CooldownCacheFollowsTheLocalFightersRowsOnly()
    {
        static string Row(string verb, ulong id, ulong entity, uint spell, uint turns, string casts = "") =>
            $$"""{{verb}} combat_spell_cooldown {"Id": {{id}}, "CombatEntityId": {{entity}}, "SpellId": {{spell}}, "TurnsRemaining": {{turns}}, "CastsThisTurn": 1, "CastsOnTarget": "{{casts}}"}""";
        // The casts argument escapes its quotes so that the JSON string value holds {"11":1}.
        using var standIn = new StandIn(Me, Foe,
            Row("insert", 1, 10, 4, 2, "{\\\"11\\\":1}"), Row("insert", 2, 11, 5, 3), Row("insert", 3, 10, 0, 1));
        var cooldowns = new SpellCooldownCache();
        var changes = 0;
        cooldowns.Changed += () => changes++;
        cooldowns.Attach(standIn.Manager.Conn, 1);

        // CastsOnTarget is nulled before comparing because records compare a dictionary member by
        // reference.
        Assert.Equal(new SpellCooldownState(2, 1, null), cooldowns.StateOf(4) with { CastsOnTarget = null });
        Assert.Equal(1u, cooldowns.StateOf(4).CastsOn(11));
        Assert.Equal(default, cooldowns.StateOf(5));
        // The row for SpellId 0 sets the global cooldown, 1 here.
        Assert.Equal(1u, cooldowns.GlobalTurnsRemaining);

        // The foe's new row leaves the cache alone; the update of row 1 raises Changed once.
        standIn.Server.Apply(Row("insert", 4, 11, 6, 2));
        standIn.Server.Apply(Row("update", 1, 10, 4, 1));
        standIn.Until(() => changes == 1);
        Assert.Equal(1u, cooldowns.StateOf(4).TurnsRemaining);
        Assert.Equal(default, cooldowns.StateOf(6));

        // Deleting the SpellId 0 row drops the global cooldown to 0.
        standIn.Server.Apply(Row("delete", 3, 10, 0, 1));
        standIn.Until(() => changes == 2);
        Assert.Equal(0u, cooldowns.GlobalTurnsRemaining);

        // After Detach, a new row for fighter 10 reaches the client store but neither raises
        // Changed nor shows in StateOf.
        cooldowns.Detach();
        standIn.Server.Apply(Row("insert", 5, 10, 7, 4));
        standIn.Until(() => standIn.Manager.Conn.Db.CombatSpellCooldown.Id.Find(5) != null);
        Assert.Equal((2, default(SpellCooldownState)), (changes, cooldowns.StateOf(7)));
    }
}
