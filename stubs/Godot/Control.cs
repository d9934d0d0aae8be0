// Stand-in for the Godot engine API (GodotSharp 4): UI controls, their signals (as C# events) and style boxes.
using System;
using System.Collections.Generic;

namespace Godot;

public partial class CanvasItem : Node
{
    public bool Visible { get; set; } = true;
    public Color Modulate { get; set; } = new(1f, 1f, 1f);

    public void Show() => Visible = true;
    public void Hide() => Visible = false;

    /// <summary>True when this item and every CanvasItem above it are visible.</summary>
    public bool IsVisibleInTree()
    {
        for (Node n = this; n != null; n = n.GetParent())
            if (n is CanvasItem c && !c.Visible) return false;
        return IsInsideTree();
    }
}

public partial class Control : CanvasItem
{
    [Flags]
    public enum SizeFlags { ShrinkBegin = 0, Fill = 1, Expand = 2, ExpandFill = 3, ShrinkCenter = 4, ShrinkEnd = 8 }

    private readonly Dictionary<string, object> _themeOverrides = new();

    public Vector2 Position { get; set; }
    public Vector2 Size { get; set; }
    public Vector2 Scale { get; set; } = Vector2.One;
    public Vector2 PivotOffset { get; set; }
    public Vector2 CustomMinimumSize { get; set; }
    public SizeFlags SizeFlagsHorizontal { get; set; } = SizeFlags.Fill;
    public SizeFlags SizeFlagsVertical { get; set; } = SizeFlags.Fill;
    public string TooltipText { get; set; } = "";
    public StringName ThemeTypeVariation { get; set; } = "";

    public event Action MouseEntered;
    public event Action MouseExited;

    public void AddThemeColorOverride(StringName name, Color color) => _themeOverrides["color/" + name] = color;
    public void AddThemeConstantOverride(StringName name, int constant) => _themeOverrides["constant/" + name] = constant;
    public void AddThemeStyleboxOverride(StringName name, StyleBox stylebox) => _themeOverrides["stylebox/" + name] = stylebox;
    /// <summary>
    /// Only overrides set through AddThemeColorOverride are found here and themeType is ignored, so
    /// any other name gives white, whereas the engine falls back to the theme.
    /// </summary>
    public Color GetThemeColor(StringName name, StringName themeType = null)
        => _themeOverrides.TryGetValue("color/" + name, out var c) ? (Color)c : new Color(1f, 1f, 1f);

    /// <summary>Stand-in only: the pointer moves onto / off this control (host input).</summary>
    public void SimulateMouseEnter() => MouseEntered?.Invoke();
    public void SimulateMouseExit() => MouseExited?.Invoke();
}

public partial class Container : Control { }
public partial class BoxContainer : Container { }
public partial class HBoxContainer : BoxContainer { }
public partial class VBoxContainer : BoxContainer { }
public partial class PanelContainer : Container { }
public partial class ScrollContainer : Container { }

public partial class GridContainer : Container
{
    public int Columns { get; set; } = 1;
}

public partial class Label : Control
{
    public string Text { get; set; } = "";
    public HorizontalAlignment HorizontalAlignment { get; set; }
    public TextServer.AutowrapMode AutowrapMode { get; set; }
    public TextServer.OverrunBehavior TextOverrunBehavior { get; set; }
}

public partial class LineEdit : Control
{
    public delegate void TextChangedEventHandler(string newText);
    public delegate void TextSubmittedEventHandler(string newText);

    private string _text = "";

    /// <summary>Setting Text from code raises no TextChanged, as in the engine.</summary>
    public string Text
    {
        get => _text;
        set { _text = value ?? ""; CaretColumn = Math.Min(CaretColumn, _text.Length); }
    }
    public string PlaceholderText { get; set; } = "";
    public HorizontalAlignment Alignment { get; set; }
    public int CaretColumn { get; set; }
    public bool Editable { get; set; } = true;

    public event TextChangedEventHandler TextChanged;
    public event TextSubmittedEventHandler TextSubmitted;

    public void Clear() => Text = "";

    /// <summary>Stand-in only: the user clears the field and types the text, one character at a time.</summary>
    public void SimulateType(string text)
    {
        if (!Editable) return;
        if (_text.Length > 0)
        {
            Text = "";
            TextChanged?.Invoke(_text);
        }
        foreach (char ch in text)
        {
            _text = _text.Insert(Math.Min(CaretColumn, _text.Length), ch.ToString());
            CaretColumn = Math.Min(CaretColumn, _text.Length - 1) + 1;
            TextChanged?.Invoke(_text);
        }
    }

    /// <summary>Stand-in only: the user presses Enter in the field.</summary>
    public void SimulateSubmit() => TextSubmitted?.Invoke(_text);
}

public partial class TextureRect : Control
{
    public enum StretchModeEnum { Scale, Tile, Keep, KeepCentered, KeepAspect, KeepAspectCentered, KeepAspectCovered }

    public Texture2D Texture { get; set; }
    public StretchModeEnum StretchMode { get; set; }
}

public partial class BaseButton : Control
{
    public delegate void ToggledEventHandler(bool toggledOn);

    private bool _pressed;

    public bool Disabled { get; set; }
    public bool ToggleMode { get; set; }

    /// <summary>In toggle mode, setting it raises Toggled when it changes; otherwise it is ignored.</summary>
    public bool ButtonPressed
    {
        get => _pressed;
        set
        {
            if (!ToggleMode || _pressed == value) return;
            _pressed = value;
            Toggled?.Invoke(_pressed);
        }
    }

    public event Action Pressed;
    public event ToggledEventHandler Toggled;

    public void SetPressedNoSignal(bool pressed)
    {
        if (ToggleMode) _pressed = pressed;
    }

    /// <summary>
    /// Stand-in only: a click. Disabled buttons ignore it; in toggle mode it flips ButtonPressed and
    /// raises Toggled, then Pressed.
    /// </summary>
    public void SimulatePress()
    {
        if (Disabled) return;
        if (ToggleMode)
        {
            _pressed = !_pressed;
            Toggled?.Invoke(_pressed);
        }
        Pressed?.Invoke();
    }
}

public partial class Button : BaseButton
{
    public string Text { get; set; } = "";
    public Texture2D Icon { get; set; }
}

public partial class StyleBox : Resource
{
    public float ContentMarginLeft { get; set; } = -1f;
    public float ContentMarginRight { get; set; } = -1f;
    public float ContentMarginTop { get; set; } = -1f;
    public float ContentMarginBottom { get; set; } = -1f;
}

public partial class StyleBoxFlat : StyleBox
{
    public Color BgColor { get; set; } = new(0.6f, 0.6f, 0.6f);
    public Color BorderColor { get; set; } = new(0.8f, 0.8f, 0.8f);
    public int BorderWidthLeft { get; set; }
    public int BorderWidthRight { get; set; }
    public int BorderWidthTop { get; set; }
    public int BorderWidthBottom { get; set; }
}

public partial class TextServer : GodotObject
{
    public enum AutowrapMode { Off, Arbitrary, Word, WordSmart }
    public enum OverrunBehavior { NoTrimming, TrimChar, TrimWord, TrimEllipsis, TrimWordEllipsis }
}
