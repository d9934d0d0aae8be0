using Godot;
using Prisatra.Network;
using Prisatra.Scenes;
using Prisatra.UI;

namespace Prisatra.Host;

/// <summary>
/// The nodes the game's scenes and autoloads would put in the tree. This is the one place where
/// they are added: autoloads first (as the engine adds them before the main scene), then the main
/// scene. Node names are the path segments used by the input lines ("press HUD/...").
/// </summary>
public static class Scene
{
    // The login the seed's player character belongs to (stubs/Server/seed.json names it); a
    // user folder without a saved token starts with it.
    public const string DefaultToken = "player-token";
    private const string TokenPath = "user://spacetimedb_token";

    public static void Build(Node root)
    {
        if (!FileAccess.FileExists(TokenPath))
        {
            using var file = FileAccess.Open(TokenPath, FileAccess.ModeFlags.Write);
            file?.StoreString(DefaultToken);
        }
        root.AddChild(new SettingsService { Name = "SettingsService" });
        root.AddChild(new SpacetimeManager { Name = "SpacetimeManager" });
        root.AddChild(World());
    }

    private static WorldScene World()
    {
        var world = new WorldScene { Name = "WorldScene" };
        var map = Add(world, new Node3D { Name = "Map" });
        Add(map, new NavData { Name = "NavData", MeshPath = "res://data/town.glb" });
        var board = Add(map, new MarketBoardNode { Name = "MarketBoard", Position = new Vector3(2, 0, 2) });
        Add(board, new MeshInstance3D { Name = "MeshInstance3D" });

        var hud = Add(world, new Control { Name = "HUD" });
        var actions = Add(hud, new SystemActionsWidget { Name = "SystemActions" });
        var buttons = Add(actions, new HBoxContainer { Name = "HBox" });
        Add(buttons, new Button { Name = "SettingsButton", Text = "Settings" });
        Add(buttons, new Button { Name = "LockLayoutButton", Text = "Lock layout" });
        Add(buttons, new Button { Name = "QuitButton", Text = "Quit" });

        Window(hud, new GameWindow { Name = "SettingsWindow" }, "Settings");
        var market = Window(hud, new GameWindow { Name = "MarketWindow" }, "Market");
        Add(market, new VBoxContainer { Name = "Items" });
        Add(market, new MarketSellForm { Name = "SellForm" });

        var rewards = Add(hud, new RewardOverlay { Name = "RewardOverlay" });
        var levelUp = Window(rewards, new LevelUpWindow { Name = "LevelUpWindow" }, null);
        Add(levelUp, new Label { Name = "LevelBadge" });
        Add(levelUp, new Label { Name = "Transition" });
        var points = Add(levelUp, new HBoxContainer { Name = "PointsRow" });
        Add(points, new Label { Name = "PointsLabel", Text = "Stat points" });
        Add(points, new Label { Name = "PointsValue" });
        Add(levelUp, new Label { Name = "SpellsTitle", Text = "New spells" });
        Add(Add(levelUp, new ScrollContainer { Name = "SpellsScroll" }), new VBoxContainer { Name = "SpellsList" });
        Add(levelUp, new Button { Name = "ContinueButton", Text = "Continue" });

        var result = Window(rewards, new CombatResultWindow { Name = "CombatResultWindow" }, null);
        Add(result, new Label { Name = "ResultBadge" });
        var rewardsGrid = Add(result, new GridContainer { Name = "RewardsGrid" });
        Add(rewardsGrid, new Label { Name = "XpLabel" });
        Add(rewardsGrid, new Label { Name = "KamasLabel" });
        Add(Add(result, new ScrollContainer { Name = "LootScroll" }), new GridContainer { Name = "LootGrid" });
        Add(result, new Button { Name = "CloseButton", Text = "Close" });

        Add(hud, new TooltipOverlay { Name = "TooltipOverlay" });
        return world;
    }

    // A hidden window laid out as VBox/[Header/Title, CloseButton]/ContentSlot/ContentRoot;
    // returns its ContentRoot. Without a title it has no header.
    private static VBoxContainer Window(Node parent, GameWindow window, string title)
    {
        window.Visible = false;
        Add(parent, window);
        var box = Add(window, new VBoxContainer { Name = "VBox" });
        if (title != null)
        {
            var header = Add(box, new HBoxContainer { Name = "Header" });
            Add(header, new Label { Name = "Title", Text = title });
            Add(header, new Button { Name = "CloseButton", Text = "×" });
        }
        var slot = Add(box, new PanelContainer { Name = "ContentSlot" });
        return Add(slot, new VBoxContainer { Name = "ContentRoot" });
    }

    private static T Add<T>(Node parent, T child) where T : Node
    {
        parent.AddChild(child);
        return child;
    }
}
