using System;
using Godot;

namespace Prisatra.UI;

/// <summary>
/// A HUD window: a panel laid out as VBox/ContentSlot/ContentRoot, opening and closing through
/// UiMotion. An optional VBox/Header/CloseButton closes it.
/// </summary>
public partial class GameWindow : PanelContainer
{
    private float? _settledY;

    public event Action Closed;

    public override void _Ready()
    {
        if (GetNodeOrNull<Button>("VBox/Header/CloseButton") is { } close)
            close.Pressed += Close;
    }

    public void Open()
    {
        // The first open fixes where the window settles; a close leaves it sunk below that.
        _settledY ??= Position.Y;
        Visible = true;
        UiMotion.WindowOpen(this, _settledY.Value);
    }

    public void Close()
    {
        if (!Visible) return;
        UiMotion.WindowClose(this).Finished += () =>
        {
            Visible = false;
            Closed?.Invoke();
        };
    }
}
