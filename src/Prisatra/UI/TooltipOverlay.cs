/*
 * Creates a hidden singleton panel holding one label. The show methods set its text and place it
 * 16 units right of and below the given point, and HideTooltip hides it. On exit, Instance is
 * cleared only if it still refers to this node.
 */
using Godot;
using Prisatra.Data;
using SpacetimeDB.Types;

namespace Prisatra.UI;

/// <summary>The item tooltip: the item's name, and quantity when known, beside the pointer.</summary>
public partial class TooltipOverlay : PanelContainer
{
    private static readonly Vector2 PointerOffset = new(16, 16);

    private Label _text;

    public static TooltipOverlay Instance { get; private set; }

    public override void _Ready()
    {
        Instance = this;
        _text = new Label();
        AddChild(_text);
        Visible = false;
    }

    public override void _ExitTree()
    {
        if (Instance == this) Instance = null;
    }

    public void ShowForItem(ItemDetailsView item, Vector2 position)
        => ShowAt($"{ItemName(item.ItemDefinitionId)} x{item.Quantity}", position);

    public void ShowForDefinition(uint itemDefinitionId, Vector2 position)
        => ShowAt(ItemName(itemDefinitionId), position);

    public void HideTooltip() => Visible = false;

    private void ShowAt(string text, Vector2 position)
    {
        _text.Text = text;
        Position = position + PointerOffset;
        Visible = true;
    }

    /// <summary>
    /// An unknown id falls back to "#" followed by the id, such as "#7".
    /// </summary>
    private static string ItemName(uint id) => StaticData.Items.GetById(id)?.Name ?? $"#{id}";
}
