/*
 * Builds an item slot in code: a square of UiTokens.Metric.Slot per side whose panel stacks an
 * aspect-keeping, centred icon under a right-aligned quantity label held to the bottom edge. Set
 * replaces both on every call.
 */
using Godot;

namespace Prisatra.UI;

/// <summary>An item slot: the item's icon with its quantity in the corner.</summary>
public partial class ItemSlotPanel : PanelContainer
{
    private readonly TextureRect _icon;
    private readonly Label _quantity;

    public ItemSlotPanel()
    {
        CustomMinimumSize = new Vector2(UiTokens.Metric.Slot, UiTokens.Metric.Slot);
        _icon = new TextureRect { StretchMode = TextureRect.StretchModeEnum.KeepAspectCentered };
        _quantity = new Label
        {
            HorizontalAlignment = HorizontalAlignment.Right,
            SizeFlagsVertical = SizeFlags.ShrinkEnd,
        };
        AddChild(_icon);
        AddChild(_quantity);
    }

    public void Set(uint itemDefinitionId, uint quantity, Texture2D icon)
    {
        _icon.Texture = icon;
        // The count is always shown, so a single item reads "x1" and none reads "x0".
        _quantity.Text = $"x{quantity}";
    }
}
