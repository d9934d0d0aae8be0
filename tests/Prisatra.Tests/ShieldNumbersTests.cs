/*
 * Checks the floating numbers shown when a fighter's shield buff drops, and the per-fighter shield
 * total. Combat sets up fighters 11 and 12 with shield values 30 and 20. Numbers pushes buff row
 * changes to the server, runs frames and returns the texts of the live Label3D children, then
 * frees them so the next call starts from none.
 */
using Godot;
using Prisatra.Scenes;
using Xunit;

namespace Prisatra.Tests;

public class ShieldNumbersTests
{
    private static string Buff(string verb, ulong id, ulong entity, uint turnsLeft, int value) =>
        $"{verb} combat_buff {{\"Id\": {id}, \"CombatEntityId\": {entity}, \"BuffDefinitionId\": 1, \"TurnsLeft\": {turnsLeft}, \"Value\": {value}}}";

    // Lines applied together reach the client before its next frame, so one frame takes them all.
    private static string[] Numbers(Game game, params string[] lines)
    {
        foreach (var line in lines) game.Server.Apply(line);
        // The sleep gives the batch time to reach the client before the frames run.
        Thread.Sleep(500);
        for (int i = 0; i < 3; i++) game.Frame();
        var spawner = game.Node<FloatingNumbersSpawner>("FloatingNumbers");
        var numbers = spawner.GetChildren().OfType<Label3D>().Where(l => !l.IsQueuedForDeletion()).Select(l => l.Text).ToArray();
        // Freeing every label keeps the numbers of one call out of the next.
        foreach (var label in spawner.GetChildren()) label.Free();
        return numbers;
    }

    private static Game Combat()
    {
        var game = new Game();
        game.Until(() => game.Tree.Root.GetNodeOrNull("WorldScene/CombatEntity12") != null,
            "insert combat_entity {\"Id\": 11, \"CombatId\": 5, \"TeamId\": 1, \"CharacterId\": 1, \"X\": 1, \"Y\": 1, \"Alive\": true}",
            "insert combat_entity {\"Id\": 12, \"CombatId\": 5, \"TeamId\": 2, \"MobId\": 3, \"X\": 4, \"Y\": 1, \"Alive\": true}",
            Buff("insert", 1, 11, 3, 30), Buff("insert", 2, 12, 3, 20));
        return game;
    }

    [Fact]
    public void Falling_shields_show_one_number_per_fighter_per_frame()
    {
        using var game = Combat();
        // In one batch fighter 11 goes from 30 to 25 to 12 and shows a single number, 18; fighter
        // 12 goes from 20 to 5 and shows 15.
        var numbers = Numbers(game, Buff("update", 1, 11, 3, 25), Buff("update", 1, 11, 3, 12), Buff("update", 2, 12, 3, 5));
        Assert.Equal(new[] { "18", "15" }, numbers.OrderByDescending(n => n));
    }

    [Fact]
    public void A_shield_that_expires_naturally_is_not_counted_one_broken_early_is()
    {
        using var game = Combat();
        // Its last turn comes with no hit; then the buff is removed.
        Assert.Empty(Numbers(game, Buff("update", 1, 11, 1, 30), Buff("delete", 1, 11, 1, 30)));
        // Deleting a shield that still has turns left shows its whole remaining value, 20.
        Assert.Equal(new[] { "20" }, Numbers(game, Buff("delete", 2, 12, 3, 20)));
    }

    [Fact]
    public void A_fighters_shield_total_counts_only_shield_buffs()
    {
        using var game = Combat();
        // The StatBoost buff worth 50 is left out, so fighter 11 totals 30 + 7 = 37; id 0, which
        // has no buffs, totals 0.
        game.Until(() => ShieldValue.For(11) == 37,
            "insert buff_definition {\"Id\": 2, \"NameKey\": \"buff.boost.name\", \"DescKey\": \"\", \"BuffType\": \"StatBoost\", \"Element\": \"Neutral\", \"MaxStacks\": 1}",
            "insert combat_buff {\"Id\": 3, \"CombatEntityId\": 11, \"BuffDefinitionId\": 2, \"TurnsLeft\": 3, \"Value\": 50}",
            Buff("insert", 4, 11, 3, 7));
        Assert.Equal(20, ShieldValue.For(12));
        Assert.Equal(0, ShieldValue.For(0));
    }
}
