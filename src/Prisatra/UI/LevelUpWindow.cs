/*
 * Shows a level-up summary: the new level, the from → to transition, the stat points gained and
 * the spells newly unlocked for the selected character. Populate records the starting level and
 * renders; Extend re-renders with a higher target while keeping that starting level, so Populate
 * must run first. Each Render rebuilds the spell list from the SpacetimeDB spell table. Continue
 * hides the window and tells the reward overlay it was dismissed.
 */
using System.Linq;
using Godot;
using Prisatra.Network;
using Prisatra.Scenes;
using SpacetimeDB.Types;

namespace Prisatra.UI;

public partial class LevelUpWindow : GameWindow
{
    private const int StatPointsPerLevel = 5;

    private Label _levelBadge = null!;
    private Label _transition = null!;
    private Label _pointsValue = null!;
    private Label _spellsTitle = null!;
    private ScrollContainer _spellsScroll = null!;
    private VBoxContainer _spellsList = null!;
    private Button _continueButton = null!;
    // The level the character was at when this level-up queue began, so the
    // transition copy ("2 → 4") stays correct even when levels pile up before
    // the player gets to the window.
    private uint _fromLevel;

    public override void _Ready()
    {
        base._Ready();

        _levelBadge = GetNode<Label>("VBox/ContentSlot/ContentRoot/LevelBadge");
        _transition = GetNode<Label>("VBox/ContentSlot/ContentRoot/Transition");
        _pointsValue = GetNode<Label>("VBox/ContentSlot/ContentRoot/PointsRow/PointsValue");
        _spellsTitle = GetNode<Label>("VBox/ContentSlot/ContentRoot/SpellsTitle");
        _spellsScroll = GetNode<ScrollContainer>("VBox/ContentSlot/ContentRoot/SpellsScroll");
        _spellsList = GetNode<VBoxContainer>("VBox/ContentSlot/ContentRoot/SpellsScroll/SpellsList");
        _continueButton = GetNode<Button>("VBox/ContentSlot/ContentRoot/ContinueButton");

        _continueButton.Pressed += OnContinuePressed;
    }

    public void Populate(uint fromLevel, uint toLevel)
    {
        _fromLevel = fromLevel;
        Render(toLevel);
    }

    public void Extend(uint toLevel)
    {
        Render(toLevel);
    }

    private void Render(uint toLevel)
    {
        _levelBadge.Text = $"Level {toLevel}";
        _transition.Text = $"{_fromLevel} → {toLevel}";
        // Points scale with levels gained across the whole queue: going from 2 to 4 gives 5 * 2 =
        // +10.
        var totalPoints = StatPointsPerLevel * (int)(toLevel - _fromLevel);
        _pointsValue.Text = $"+{totalPoints}";

        // Old rows are queued for freeing before the rebuild, so repeated Extend calls don't list
        // the same spell twice; QueueFree removes them at the end of the frame.
        foreach (var child in _spellsList.GetChildren())
            child.QueueFree();

        var conn = SpacetimeManager.Instance?.Conn;
        // With no connection or no matching character, raceId falls back to 0, which leaves only
        // the spells whose RaceId is 0.
        var raceId = conn?.Db.Character.Id.Find(WorldScene.SelectedCharacterId)?.RaceId ?? 0;
        var anyNew = false;
        if (conn != null)
        {
            // The range excludes the starting level and includes the target, so spells already
            // unlocked at the old level aren't listed again.
            foreach (var spell in conn.Db.SpellDefinition.Iter()
                         .Where(s => s.RequiredLevel > _fromLevel && s.RequiredLevel <= toLevel)
                         .Where(s => s.RaceId == 0 || s.RaceId == raceId)
                         .OrderBy(s => s.RequiredLevel))
            {
                anyNew = true;
                _spellsList.AddChild(BuildSpellRow(Prisatra.Data.LocalizationService.Instance.Tr(spell.NameKey), SpellDefService.GetIcon(spell.Id)));
            }
        }

        // The spell heading and list are hidden when nothing new was unlocked, including when
        // there is no connection.
        _spellsTitle.Visible = anyNew;
        _spellsScroll.Visible = anyNew;
    }

    private static HBoxContainer BuildSpellRow(string name, Texture2D? icon)
    {
        var row = new HBoxContainer();
        row.AddThemeConstantOverride("separation", 8);

        var iconRect = new TextureRect
        {
            CustomMinimumSize = new Vector2(24, 24),
            StretchMode = TextureRect.StretchModeEnum.KeepAspectCentered,
            Texture = icon,
        };
        row.AddChild(iconRect);

        var nameLabel = new Label
        {
            Text = name,
            SizeFlagsVertical = Control.SizeFlags.ShrinkCenter,
            SizeFlagsHorizontal = Control.SizeFlags.ExpandFill,
        };
        row.AddChild(nameLabel);

        return row;
    }

    private void OnContinuePressed()
    {
        // The window is only hidden, not freed, before the overlay is notified.
        Visible = false;
        RewardOverlay.Instance?.OnWindowDismissed();
    }
}
