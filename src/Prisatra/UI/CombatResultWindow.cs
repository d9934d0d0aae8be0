/*
 * Displays the outcome of a finished combat: Populate sets a colored badge, the XP and kamas
 * labels, and a grid of loot slots that each show a tooltip on hover. Loot is matched against a
 * copy of the selected character's inventory from the SpacetimeDB connection, so a tooltip can
 * show the actual item rather than only its definition. _Ready must run before Populate because it
 * resolves the nodes Populate writes to.
 */
using Godot;
using System.Collections.Generic;
using System.Linq;
using Prisatra.Network;
using Prisatra.Data;
using Prisatra.Scenes;
using SpacetimeDB.Types;

namespace Prisatra.UI;

/// <summary>
/// Shows combat result — victory badge in gold #F0C72E.
/// </summary>
public partial class CombatResultWindow : GameWindow
{
    private Label _resultBadge = null!;
    private Label _xpLabel = null!;
    private Label _kamasLabel = null!;
    private GridContainer _lootGrid = null!;
    private Button _closeButton = null!;

    public override void _Ready()
    {
        base._Ready();
        _resultBadge = GetNode<Label>("VBox/ContentSlot/ContentRoot/ResultBadge");
        _xpLabel = GetNode<Label>("VBox/ContentSlot/ContentRoot/RewardsGrid/XpLabel");
        _kamasLabel = GetNode<Label>("VBox/ContentSlot/ContentRoot/RewardsGrid/KamasLabel");
        _lootGrid = GetNode<GridContainer>("VBox/ContentSlot/ContentRoot/LootScroll/LootGrid");
        _closeButton = GetNode<Button>("VBox/ContentSlot/ContentRoot/CloseButton");
        _closeButton.Pressed += OnClosePressed;
    }

    public void Populate(CombatResult result, CombatXpReward? xpReward, List<CombatLoot>? loot, bool wonLocal, ulong combatId)
    {
        _resultBadge.Text = wonLocal ? "Victory!" : "Defeat";
        _resultBadge.AddThemeColorOverride("font_color", wonLocal ? new Color(0.941f, 0.78f, 0.18f) : new Color(0.75f, 0.25f, 0.25f));

        if (xpReward != null)
        {
            _xpLabel.Text = $"+{xpReward.XpGained:N0} XP";
            _kamasLabel.Text = $"+{xpReward.KomasGained:N0}";
        }
        else
        {
            _xpLabel.Text = "—";
            _kamasLabel.Text = "—";
        }

        // QueueFree defers deletion, so the old slots stay in the grid until the end of the frame,
        // while the new ones are added after them.
        foreach (var child in _lootGrid.GetChildren())
            child.QueueFree();

        // Null or empty loot shows one placeholder label and skips the inventory lookup.
        if (loot == null || loot.Count == 0)
        {
            _lootGrid.AddChild(new Label { Text = "No loot" });
            return;
        }

        uint charId = WorldScene.SelectedCharacterId;
        // Removing items from this new list leaves inv.Items untouched. Only the first inventory
        // row for the character is used, and without a connection the list stays empty, so every
        // tooltip falls back to the definition.
        var inventoryCopy = new List<ItemDetailsView>();
        if (SpacetimeManager.Instance?.Conn is { } conn)
            foreach (var inv in conn.Db.CharacterInventory.Iter())
                if (inv.CharacterId == charId) { inventoryCopy.AddRange(inv.Items); break; }

        foreach (CombatLoot item in loot)
        {
            ItemDef? def = Prisatra.Data.StaticData.Items.GetById(item.ItemDefinitionId);
            // The icon stays null when the definition is unknown, has no path, or its resource
            // does not exist.
            Texture2D? icon = def?.IconPath != null && ResourceLoader.Exists(def.IconPath)
                ? GD.Load<Texture2D>(def.IconPath) : null;
            var slot = new ItemSlotPanel();
            _lootGrid.AddChild(slot);
            slot.Set(item.ItemDefinitionId, item.Quantity, icon);

            // Each loot entry claims the first unclaimed item with the same definition, so two
            // loot entries of one definition map to two different inventory items, not both to the
            // first.
            var rolled = inventoryCopy.FirstOrDefault(i => i.ItemDefinitionId == item.ItemDefinitionId);
            if (rolled != null) inventoryCopy.Remove(rolled);

            uint defId = item.ItemDefinitionId;
            slot.MouseEntered += () =>
            {
                if (rolled != null)
                    TooltipOverlay.Instance?.ShowForItem(rolled, GetViewport().GetMousePosition());
                else
                    TooltipOverlay.Instance?.ShowForDefinition(defId, GetViewport().GetMousePosition());
            };
            slot.MouseExited += () => TooltipOverlay.Instance?.HideTooltip();
        }
    }

    private void OnClosePressed()
    {
        // Zero clears the active combat before the window hides and the reward overlay is
        // notified.
        WorldScene.ActiveCombatId = 0;
        Visible = false;
        RewardOverlay.Instance?.OnWindowDismissed();
    }
}
