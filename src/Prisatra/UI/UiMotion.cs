/*
 * Shared UI motion helpers: each one either animates a control's alpha, position, scale, modulate
 * or a style colour with a Godot tween bound to a node, or, when Enabled is false, jumps straight
 * to the end state. Every path returns a Tween, so callers can always await Finished the same way.
 * The durations Micro, Quick and Standard are shared by all helpers. WindowOpen and WindowClose
 * form a pair: close pushes the window down by WindowRise without restoring it, so the next open
 * must be given the settled y.
 */
using System;
using Godot;

namespace Prisatra.UI;

// Shared motion durations and tween helpers for the UI.
public static class UiMotion
{
    public const double Micro = 0.08;
    public const double Quick = 0.14;
    public const double Standard = 0.18;

    // Windows rise into place from this far below their settled y.
    private const float WindowRise = 4f;

    /// <summary>
    /// Global switch checked at the start of every helper; when false the helpers set final values
    /// at once and hand back a zero-length tween from Completed.
    /// </summary>
    public static bool Enabled { get; set; } = true;

    public static Tween FadeIn(Control control, double duration = Standard)
    {
        if (!Enabled)
        {
            control.Modulate = WithAlpha(control.Modulate, 1f);
            return Completed(control);
        }
        // Alpha is forced to 0 first so the fade always starts from transparent, whatever alpha
        // the control had; WithAlpha keeps the RGB tint.
        control.Modulate = WithAlpha(control.Modulate, 0f);
        var tween = control.CreateTween();
        tween.TweenProperty(control, "modulate:a", 1f, duration)
            .SetTrans(Tween.TransitionType.Cubic).SetEase(Tween.EaseType.Out);
        return tween;
    }

    public static Tween FadeOut(Control control, double duration = Standard)
    {
        if (!Enabled)
        {
            control.Modulate = WithAlpha(control.Modulate, 0f);
            return Completed(control);
        }
        // Unlike FadeIn, this starts from the current alpha, so a half-faded control fades on from
        // where it is.
        var tween = control.CreateTween();
        tween.TweenProperty(control, "modulate:a", 0f, duration)
            .SetTrans(Tween.TransitionType.Cubic).SetEase(Tween.EaseType.In);
        return tween;
    }

    // Rises into the window's settled y while fading in.
    public static Tween WindowOpen(Control window, float settledY)
    {
        if (!Enabled)
        {
            window.Modulate = WithAlpha(window.Modulate, 1f);
            window.Position = new Vector2(window.Position.X, settledY);
            return Completed(window);
        }
        window.Modulate = WithAlpha(window.Modulate, 0f);
        // Example: settledY 100 starts the window at y 104, then the parallel tween moves it to
        // 100 while alpha goes 0 to 1 over 0.18 s. The settled y is passed in because after a
        // close the current y is already offset.
        window.Position = new Vector2(window.Position.X, settledY + WindowRise);
        var tween = window.CreateTween().SetParallel(true);
        tween.TweenProperty(window, "modulate:a", 1f, Standard)
            .SetTrans(Tween.TransitionType.Cubic).SetEase(Tween.EaseType.Out);
        tween.TweenProperty(window, "position:y", settledY, Standard)
            .SetTrans(Tween.TransitionType.Cubic).SetEase(Tween.EaseType.Out);
        return tween;
    }

    public static Tween WindowClose(Control window)
    {
        if (!Enabled)
        {
            window.Modulate = WithAlpha(window.Modulate, 0f);
            return Completed(window);
        }
        var tween = window.CreateTween().SetParallel(true);
        tween.TweenProperty(window, "modulate:a", 0f, Standard)
            .SetTrans(Tween.TransitionType.Cubic).SetEase(Tween.EaseType.In);
        // The window ends WindowRise below where it was and stays there; the disabled path leaves
        // position alone and only clears alpha.
        tween.TweenProperty(window, "position:y", window.Position.Y + WindowRise, Standard)
            .SetTrans(Tween.TransitionType.Cubic).SetEase(Tween.EaseType.In);
        return tween;
    }

    public static Tween HoverTint(Control control, Color target)
    {
        if (!Enabled)
        {
            control.Modulate = target;
            return Completed(control);
        }
        var tween = control.CreateTween();
        // Tweens the whole modulate, alpha included, so the target colour's alpha replaces the
        // current one.
        tween.TweenProperty(control, "modulate", target, Micro)
            .SetTrans(Tween.TransitionType.Sine).SetEase(Tween.EaseType.InOut);
        return tween;
    }

    public static Tween StyleTint(Control owner, StyleBoxFlat style, Color target)
    {
        if (!Enabled)
        {
            style.BgColor = target;
            return Completed(owner);
        }
        // A StyleBoxFlat is a resource, not a node, so the tween is created on the owning control
        // and tied to it.
        var tween = owner.CreateTween();
        tween.TweenProperty(style, "bg_color", target, Micro)
            .SetTrans(Tween.TransitionType.Sine).SetEase(Tween.EaseType.InOut);
        return tween;
    }

    public static Tween ValuePop(Control control, float scale = 1.12f)
    {
        if (!Enabled) return Completed(control);
        // Pivot at the centre makes the scale grow around the middle instead of the top-left
        // corner.
        control.PivotOffset = control.Size / 2f;
        var tween = control.CreateTween();
        // The two steps run in sequence (no SetParallel): up to scale in 0.07 s, then back to 1 in
        // 0.07 s, always ending at Vector2.One.
        tween.TweenProperty(control, "scale", new Vector2(scale, scale), 0.07)
            .SetTrans(Tween.TransitionType.Cubic).SetEase(Tween.EaseType.Out);
        tween.TweenProperty(control, "scale", Vector2.One, 0.07)
            .SetTrans(Tween.TransitionType.Cubic).SetEase(Tween.EaseType.In);
        return tween;
    }

    // Slides in from `offset` (a delta off the control's current position)
    // while fading in.
    public static Tween SlideIn(Control control, Vector2 offset, double duration = Standard)
    {
        var settled = control.Position;
        if (!Enabled)
        {
            control.Modulate = WithAlpha(control.Modulate, 1f);
            control.Position = settled;
            return Completed(control);
        }
        control.Modulate = WithAlpha(control.Modulate, 0f);
        // Example: position (200, 50) with offset (0, 20) starts the control at (200, 70) and
        // moves it back to (200, 50).
        control.Position = settled + offset;
        var tween = control.CreateTween().SetParallel(true);
        tween.TweenProperty(control, "position", settled, duration)
            .SetTrans(Tween.TransitionType.Cubic).SetEase(Tween.EaseType.Out);
        tween.TweenProperty(control, "modulate:a", 1f, duration)
            .SetTrans(Tween.TransitionType.Cubic).SetEase(Tween.EaseType.Out);
        return tween;
    }

    public static Tween SlideOut(Control control, Vector2 offset, double duration = Standard)
    {
        if (!Enabled)
        {
            control.Modulate = WithAlpha(control.Modulate, 0f);
            return Completed(control);
        }
        var tween = control.CreateTween().SetParallel(true);
        // The control stays at the shifted position and alpha 0 afterwards; neither is reset here.
        tween.TweenProperty(control, "position", control.Position + offset, duration)
            .SetTrans(Tween.TransitionType.Cubic).SetEase(Tween.EaseType.In);
        tween.TweenProperty(control, "modulate:a", 0f, duration)
            .SetTrans(Tween.TransitionType.Cubic).SetEase(Tween.EaseType.In);
        return tween;
    }

    // Fades the outgoing control out while the incoming one fades in, then
    // hides the outgoing one and restores its alpha.
    public static Tween Crossfade(Control outgoing, Control incoming)
    {
        if (!Enabled)
        {
            outgoing.Visible = false;
            outgoing.Modulate = WithAlpha(outgoing.Modulate, 1f);
            incoming.Visible = true;
            incoming.Modulate = WithAlpha(incoming.Modulate, 1f);
            return Completed(incoming);
        }
        incoming.Modulate = WithAlpha(incoming.Modulate, 0f);
        incoming.Visible = true;
        // Bound to incoming; Chain below runs the callback only after both parallel fades finish.
        var tween = incoming.CreateTween().SetParallel(true);
        tween.TweenProperty(outgoing, "modulate:a", 0f, Quick)
            .SetTrans(Tween.TransitionType.Cubic).SetEase(Tween.EaseType.In);
        tween.TweenProperty(incoming, "modulate:a", 1f, Quick)
            .SetTrans(Tween.TransitionType.Cubic).SetEase(Tween.EaseType.Out);
        tween.Chain().TweenCallback(Callable.From(() =>
        {
            outgoing.Visible = false;
            // Alpha is restored to 1 while hidden so that simply setting Visible later shows the
            // control fully opaque.
            outgoing.Modulate = WithAlpha(outgoing.Modulate, 1f);
        }));
        return tween;
    }

    // With motion disabled, return a zero-length tween so callers that await
    // Finished still resume.
    private static Tween Completed(Node owner)
    {
        var tween = owner.CreateTween();
        // A zero-length interval gives the tween one step so it finishes at once and still emits
        // Finished.
        tween.TweenInterval(0);
        return tween;
    }

    private static Color WithAlpha(Color color, float alpha)
        => new(color.R, color.G, color.B, alpha);
}
