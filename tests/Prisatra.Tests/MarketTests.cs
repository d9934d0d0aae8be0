/*
 * Exercises the market board and its window inside a running game, feeding server row updates as
 * text lines and reading the resulting nodes by scene path. The first test covers the hover tint,
 * the Browse action's walk-then-open flow and the loss of every action in combat. The second
 * drives the sell form from picking an item to the create_market_listing call. Window nodes are
 * found under the Market path prefix.
 */
using Godot;
using Prisatra.Network;
using Prisatra.Scenes;
using Prisatra.UI;
using Xunit;

namespace Prisatra.Tests;

public class MarketTests
{
    private const string Market = "HUD/MarketWindow/VBox/ContentSlot/ContentRoot/";

    private static string Position(int x, int z) =>
        $"update character_position {{\"CharacterId\": 1, \"X\": {x}, \"Z\": {z}}}";

    /// <summary>
    /// Reads the colour of surface 0's override material on the board mesh, so the hover tint shows
    /// as a change from the idle value and a return to it.
    /// </summary>
    private static Color Albedo(Game game) =>
        ((StandardMaterial3D)game.Node<MeshInstance3D>("Map/MarketBoard/MeshInstance3D").GetSurfaceOverrideMaterial(0)).AlbedoColor;

    [Fact]
    public void Board_tints_on_hover_and_Browse_walks_into_range_then_opens_the_market_not_in_combat()
    {
        using var game = new Game();
        var board = game.Node<MarketBoardNode>("Map/MarketBoard");
        var window = game.Node<GameWindow>("HUD/MarketWindow");
        var idle = Albedo(game);
        board.OnHoverEnter();
        Assert.NotEqual(idle, Albedo(game));
        board.OnHoverExit();
        Assert.Equal(idle, Albedo(game));

        // Placing the character at (9, 9) first means Browse must send a move request instead of
        // opening at once; the window only appears once the position update to (3, 4) arrives.
        game.Until(() => SpacetimeManager.Instance.Conn.Db.CharacterPosition.CharacterId.Find(1).X == 9, Position(9, 9));
        board.GetPrimaryAction().Value.Callback();
        game.Until(() => game.ServerOutput.ToString().Contains("move_character_by_id"));
        Assert.False(window.Visible);
        game.Until(() => window.Visible, Position(3, 4));
        Assert.Equal(3, game.Node<VBoxContainer>(Market + "Items").GetChildCount());

        // Once the synced character row has InCombat true, the board offers neither a primary
        // action nor any listed action.
        game.Until(() => WorldScene.IsLocalInCombat(),
            "update character {\"Id\": 1, \"Identity\": \"player-token\", \"Name\": \"Ayla\", \"Level\": 1, \"InCombat\": true, \"RaceId\": 1}");
        Assert.Null(board.GetPrimaryAction());
        Assert.Empty(board.GetActions());
    }

    [Fact]
    public void Sell_form_fills_on_pick_keeps_digits_follows_fee_and_cheapest_gates_Create_and_sends_the_listing()
    {
        using var game = new Game();
        // A second Browse rebuilds the item list under the same names.
        for (int i = 0; i < 2; i++) game.Node<MarketBoardNode>("Map/MarketBoard").GetPrimaryAction().Value.Callback();
        // The frame runs before the path lookups below, so they see the item list as the second
        // Browse left it.
        game.Frame();
        var form = game.Node<MarketSellForm>(Market + "SellForm");
        game.Node<Button>(Market + "Items/Item102").SimulatePress();
        Assert.NotNull(Game.Find<Label>(form, l => l.Text == "Wolf Pelt  ×25"));

        var price = Game.Find<LineEdit>(form);
        var create = Game.Find<Button>(form, b => b.Text == "Create listing");
        Assert.True(create.Disabled);
        // Input keeps only digits, so "12a0" becomes "120"; once a price is set, the fee and
        // cheapest-listing labels appear and Create is enabled.
        price.SimulateType("12a0");
        Assert.Equal("120", price.Text);
        Assert.NotNull(Game.Find<Label>(form, l => l.Text == "Listing fee: 2"));
        Assert.NotNull(Game.Find<Label>(form, l => l.Text == "Cheapest now: 40" && l.Visible));
        Assert.False(create.Disabled);
        // Next steps to another listing, so the cheapest price shown changes from 40 to 350.
        Game.Find<Button>(form, b => b.Name == "Next").SimulatePress();
        Assert.NotNull(Game.Find<Label>(form, l => l.Text == "Cheapest now: 350"));

        // A balance of 1 coin disables Create and 5000 enables it again, so the button follows the
        // synced currency row.
        game.Until(() => create.Disabled, "update currency {\"Id\": 1, \"CharacterId\": 1, \"CurrencyType\": \"Coins\", \"Amount\": 1}");
        game.Until(() => !create.Disabled, "update currency {\"Id\": 1, \"CharacterId\": 1, \"CurrencyType\": \"Coins\", \"Amount\": 5000}");
        create.SimulatePress();
        game.Until(() => game.ServerOutput.ToString().Contains("call create_market_listing"));
        // The sent call carries 102, 10 and 120 in that order, and the price field is emptied
        // after sending.
        Assert.Matches("call create_market_listing: .*102.*10.*120", game.ServerOutput.ToString());
        Assert.Equal("", price.Text);
    }
}
