/*
 * Drives the level-up and combat-result windows of the reward overlay by feeding character and
 * combat rows into a running game. The level tests raise the character's level and read the level
 * transition, the points gained and the newly unlocked spells. FinishCombat enters combat 5, then
 * sends the loot, the XP reward and the result, and the result window opens. Nodes are found under
 * the LevelUp and Result path prefixes.
 */
using Godot;
using Prisatra.Scenes;
using Prisatra.UI;
using Xunit;

namespace Prisatra.Tests;

public class RewardWindowTests
{
    private const string LevelUp = "HUD/RewardOverlay/LevelUpWindow/VBox/ContentSlot/ContentRoot/";
    private const string Result = "HUD/RewardOverlay/CombatResultWindow/VBox/ContentSlot/ContentRoot/";

    private static string Level(uint level) =>
        $"update character {{\"Id\": 1, \"Identity\": \"player-token\", \"Name\": \"Ayla\", \"Level\": {level}, \"RaceId\": 1}}";

    /// <summary>
    /// Rows queued for deletion are skipped because a rebuilt list still holds its old rows until
    /// they are freed.
    /// </summary>
    private static string[] Spells(Game game) =>
        game.Node<VBoxContainer>(LevelUp + "SpellsScroll/SpellsList").GetChildren()
            .Where(row => !row.IsQueuedForDeletion()).Select(row => Game.Find<Label>(row).Text).ToArray();

    [Fact]
    public void Level_rise_opens_the_window_with_the_race_s_new_spells_and_Continue_hides_it()
    {
        using var game = new Game();
        var window = game.Node<LevelUpWindow>("HUD/RewardOverlay/LevelUpWindow");
        game.Until(() => window.Visible, Level(2));
        Assert.Equal("1 → 2", game.Node<Label>(LevelUp + "Transition").Text);
        // One level gained gives +5 points; two levels give +10, as the next test shows.
        Assert.Equal("+5", game.Node<Label>(LevelUp + "PointsRow/PointsValue").Text);
        Assert.Equal(new[] { "Flame Wall" }, Spells(game));
        game.Node<Button>(LevelUp + "ContinueButton").SimulatePress();
        Assert.False(window.Visible);
    }

    [Fact]
    public void A_second_rise_while_open_extends_from_the_first_level()
    {
        using var game = new Game();
        var transition = game.Node<Label>(LevelUp + "Transition");
        game.Until(() => transition.Text == "1 → 2", Level(2));
        // A second rise while the window is open widens the transition from the first old level
        // and adds up the points and spells instead of starting over.
        game.Until(() => transition.Text == "1 → 3", Level(3));
        Assert.Equal("+10", game.Node<Label>(LevelUp + "PointsRow/PointsValue").Text);
        Assert.Equal(new[] { "Flame Wall", "Second Wind" }, Spells(game));
    }

    private static CombatResultWindow FinishCombat(Game game, params string[] loot)
    {
        // Waiting for ActiveCombatId 5 makes sure the local fighter's combat is known before the
        // reward and result lines are sent.
        game.Until(() => WorldScene.ActiveCombatId == 5,
            "insert combat_entity {\"Id\": 11, \"CombatId\": 5, \"TeamId\": 1, \"CharacterId\": 1, \"Alive\": true}");
        var window = game.Node<CombatResultWindow>("HUD/RewardOverlay/CombatResultWindow");
        // The loot lines go first, then the XP reward, then the result of combat 5 with character
        // 1 as the winner.
        game.Until(() => window.Visible, loot.Append(
            "insert combat_xp_reward {\"Id\": 1, \"CombatId\": 5, \"CharacterId\": 1, \"XpGained\": 1200, \"KomasGained\": 85}").Append(
            "insert combat_result {\"CombatId\": 5, \"WinnerCharacterIds\": [1], \"LoserCharacterIds\": []}").ToArray());
        return window;
    }

    private static string Loot(ulong id) =>
        $"insert combat_loot {{\"Id\": {id}, \"CombatId\": 5, \"CharacterId\": 1, \"ItemDefinitionId\": 9, \"Quantity\": 2}}";

    [Fact]
    public void Combat_result_shows_xp_komas_and_loot_and_Close_ends_the_combat()
    {
        using var game = new Game();
        var window = FinishCombat(game, Loot(1));
        Assert.Equal("Victory!", game.Node<Label>(Result + "ResultBadge").Text);
        // XP is shown with a thousands separator, so 1200 becomes "+1,200 XP".
        Assert.Equal("+1,200 XP", game.Node<Label>(Result + "RewardsGrid/XpLabel").Text);
        Assert.Equal("+85", game.Node<Label>(Result + "RewardsGrid/KamasLabel").Text);
        var slot = Game.Find<ItemSlotPanel>(window);
        Assert.Equal("x2", Game.Find<Label>(slot).Text);

        // Floating numbers sit under WorldScene during combat. Close hides the window and clears
        // the active combat id, and the node is gone only after some frames, hence Until.
        Assert.NotNull(game.Tree.Root.GetNodeOrNull("WorldScene/FloatingNumbers"));
        game.Node<Button>(Result + "CloseButton").SimulatePress();
        Assert.False(window.Visible);
        Assert.Equal(0ul, WorldScene.ActiveCombatId);
        game.Until(() => game.Tree.Root.GetNodeOrNull("WorldScene/FloatingNumbers") == null);
    }

    [Fact]
    public void Loot_grid_without_loot_and_with_two_drops_of_one_item()
    {
        using (var game = new Game())
        {
            FinishCombat(game);
            // With no loot lines, the grid holds a single "No loot" label.
            Assert.Equal("No loot", Game.Find<Label>(game.Node<GridContainer>(Result + "LootScroll/LootGrid")).Text);
        }

        using (var game = new Game())
        {
            // The player holds one Wolf Pelt stack (25): the first drop shows it, the second its definition.
            FinishCombat(game, Loot(1), Loot(2));
            var slots = game.Node<GridContainer>(Result + "LootScroll/LootGrid").GetChildren().OfType<ItemSlotPanel>().ToArray();
            Assert.Equal(2, slots.Length);
            var tooltip = game.Node<TooltipOverlay>("HUD/TooltipOverlay");
            slots[0].SimulateMouseEnter();
            Assert.Equal("Wolf Pelt x25", Game.Find<Label>(tooltip).Text);
            slots[1].SimulateMouseEnter();
            Assert.Equal("Wolf Pelt", Game.Find<Label>(tooltip).Text);
            slots[1].SimulateMouseExit();
            Assert.False(tooltip.Visible);
        }
    }
}
