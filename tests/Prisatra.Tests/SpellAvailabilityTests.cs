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
        var ctx = new SpellContext(0, 0, 5, true, 1, id => id == 4 ? cooldown : default);

        Availability Check(ulong? target = 7) => SpellAvailability.Check(ctx, spell, target);

        Assert.Equal(new Availability(BlockReason.Silenced, 0, 0), Check());
        ctx = ctx with { Silenced = false };
        Assert.Equal(BlockReason.Ap, Check().Reason);
        ctx = ctx with { Ap = 3 };
        Assert.Equal(BlockReason.Mp, Check().Reason);
        ctx = ctx with { Mp = 1 };
        Assert.Equal(BlockReason.Hp, Check().Reason);
        ctx = ctx with { Hp = 6 };
        Assert.Equal(new Availability(BlockReason.GlobalCooldown, 1, 0), Check());
        ctx = ctx with { GlobalCooldownTurns = 0 };
        Assert.Equal(new Availability(BlockReason.Cooldown, 2, 0), Check());
        cooldown = cooldown with { TurnsRemaining = 0 };
        Assert.Equal(BlockReason.CastsPerTurn, Check().Reason);
        cooldown = cooldown with { CastsThisTurn = 1 };
        Assert.Equal(new Availability(BlockReason.CastsOnTarget, 0, 1), Check());
        Assert.Equal(new Availability(BlockReason.None, 0, 1), Check(8));
        Assert.True(Check(null).Ok);
    }

    [Fact]
    public void ParseCastsOnTargetSkipsBadKeysAndValuesAndSurvivesMalformedJson()
    {
        var map = SpellCooldownCache.ParseCastsOnTarget("{\"7\":2,\"x\":1,\"-3\":1,\"8\":-1,\"9\":1.5,\"10\":\"3\",\"11\":4}");
        Assert.Equal(new Dictionary<ulong, uint> { [7] = 2, [11] = 4 }, map);
        foreach (var raw in new[] { "{\"7\":", "[1,2]", "", null })
            Assert.Empty(SpellCooldownCache.ParseCastsOnTarget(raw));
    }
}
