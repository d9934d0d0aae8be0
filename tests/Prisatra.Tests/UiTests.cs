/*
 * Unit tests for UI helpers: UIGrid's clamping and cell mapping, UiMotion's open and crossfade
 * tweens with motion off and on, and UiTokens' HP bar colours and lightening. The motion tests
 * build a bare SceneTree and step it one frame at a time.
 */
using Godot;
using Prisatra.UI;
using Xunit;

// The scripts share static state (UiMotion.Enabled, the running scene tree, service instances),
// so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Prisatra.Tests;

public class UiTests
{
    /// <summary>
    /// One frame at 60 fps, the step passed to RunFrame.
    /// </summary>
    private const double Frame = 1.0 / 60.0;

    [Fact]
    public void UIGrid_clamps_spans_and_positions_and_finds_the_last_cell()
    {
        var grid = new UIGrid();
        // On a 24 by 24 grid a span of 4 from column 22 would run past the edge, so it moves to
        // 20; row -3 rises to 0 and height 30 shrinks to 24. Positions past the end clamp to 23,
        // and spans under 1 become 1.
        Assert.Equal((20, 0, 4, 24), grid.Clamp(22, -3, 4, 30));
        Assert.Equal((23, 23, 1, 1), grid.Clamp(30, 30, 0, -2));
        var viewport = new Vector2(2400, 1200);
        // A 2400 by 1200 viewport makes cells 100 by 50, so the clamped span starts at x 2000 and
        // is 400 wide and 1200 tall.
        Assert.Equal(new Rect2(2000, 0, 400, 1200), grid.CellRect(viewport, 22, -3, 4, 30));
        Assert.Equal((23, 23), grid.CellAt(viewport, new Vector2(2399, 1199)));
        // A point past the viewport clamps to the last cell.
        Assert.Equal((23, 23), grid.CellAt(viewport, new Vector2(5000, 5000)));
    }

    [Fact]
    public void UiMotion_disabled_jumps_to_the_end_state_at_once()
    {
        var tree = new SceneTree();
        var window = Add(tree, new PanelContainer { Position = new Vector2(5, 40), Modulate = new Color(1, 1, 1, 0) });
        var outgoing = Add(tree, new PanelContainer { Modulate = new Color(1, 1, 1, 0.3f) });
        var incoming = Add(tree, new PanelContainer { Visible = false });
        // UiMotion.Enabled is static, so the finally block restores it for the other tests.
        UiMotion.Enabled = false;
        try
        {
            var tween = UiMotion.WindowOpen(window, 100);
            Assert.Equal(new Vector2(5, 100), window.Position);
            Assert.Equal(1f, window.Modulate.A);

            UiMotion.Crossfade(outgoing, incoming);
            Assert.False(outgoing.Visible);
            Assert.Equal(1f, outgoing.Modulate.A);
            Assert.True(incoming.Visible);

            // Callers awaiting Finished still resume.
            bool finished = false;
            tween.Finished += () => finished = true;
            tree.RunFrame(Frame);
            Assert.True(finished);
        }
        finally { UiMotion.Enabled = true; }
    }

    [Fact]
    public void UiMotion_enabled_reaches_the_end_state_after_the_tween_frames()
    {
        var tree = new SceneTree();
        var window = Add(tree, new PanelContainer { Position = new Vector2(5, 40) });
        var outgoing = Add(tree, new PanelContainer());
        var incoming = Add(tree, new PanelContainer { Visible = false });

        UiMotion.WindowOpen(window, 100);
        UiMotion.Crossfade(outgoing, incoming);
        tree.RunFrame(Frame);
        // After one frame the window is part faded in and still short of its target Y of 100.
        Assert.InRange(window.Modulate.A, 0.01f, 0.99f);
        Assert.InRange(window.Position.Y, 100.01f, 103.99f);
        Assert.True(outgoing.Visible);

        // Standard is 0.18 s: eleven frames at 60 fps.
        for (int i = 0; i < 10; i++) tree.RunFrame(Frame);
        Assert.Equal(1f, window.Modulate.A);
        Assert.Equal(new Vector2(5, 100), window.Position);
        Assert.False(outgoing.Visible);
        Assert.Equal(1f, outgoing.Modulate.A);
        Assert.True(incoming.Visible);
        Assert.Equal(1f, incoming.Modulate.A);
    }

    [Fact]
    public void UiTokens_bar_thresholds_and_lighten_clamping()
    {
        // The colour is high above one half, mid from 0.25 to 0.5 inclusive, and low below 0.25
        // and for NaN.
        Assert.Equal(UiTokens.Bar.HpHigh, UiTokens.Bar.Hp(0.51f));
        Assert.Equal(UiTokens.Bar.HpMid, UiTokens.Bar.Hp(0.5f));
        Assert.Equal(UiTokens.Bar.HpMid, UiTokens.Bar.Hp(0.25f));
        Assert.Equal(UiTokens.Bar.HpLow, UiTokens.Bar.Hp(0.24f));
        Assert.Equal(UiTokens.Bar.HpLow, UiTokens.Bar.Hp(float.NaN));

        // Each colour channel is scaled by 1.15 and clamped to 1 while alpha is kept: 0.9 gives 1,
        // 0.5 gives 0.575 and 0.2 gives 0.23.
        var lighter = UiTokens.Lighten(new Color(0.9f, 0.5f, 0.2f, 0.4f));
        Assert.True(lighter.IsEqualApprox(new Color(1f, 0.575f, 0.23f, 0.4f)));
    }

    private static T Add<T>(SceneTree tree, T node) where T : Node
    {
        // The node is added under the tree's root so that its tweens advance when the tree runs a
        // frame.
        tree.Root.AddChild(node);
        return node;
    }
}
