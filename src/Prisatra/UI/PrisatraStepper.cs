/*
 * Builds a row of a ‹ button, a label that fills the width and a › button, with OptionButton-like
 * calls for the forms. Clear resets the selection to -1 and AddItem only appends, so callers
 * choose the start with SelectNoSignal. Only the arrows raise ItemSelected.
 */
using System;
using System.Collections.Generic;
using Godot;

namespace Prisatra.UI;

/// <summary>
/// A "‹ value ›" selector with the OptionButton calls the forms use: the arrows step through the
/// items and raise ItemSelected; Selected is -1 while the list is empty.
/// </summary>
public partial class PrisatraStepper : HBoxContainer
{
    private readonly List<string> _items = new();
    private readonly Label _value;

    public event Action<long> ItemSelected;

    public int Selected { get; private set; } = -1;

    public PrisatraStepper()
    {
        var prev = new Button { Name = "Prev", Text = "‹" };
        _value = new Label
        {
            Name = "Value",
            HorizontalAlignment = HorizontalAlignment.Center,
            SizeFlagsHorizontal = SizeFlags.ExpandFill,
        };
        var next = new Button { Name = "Next", Text = "›" };
        prev.Pressed += () => Step(-1);
        next.Pressed += () => Step(1);
        AddChild(prev);
        AddChild(_value);
        AddChild(next);
    }

    public void Clear()
    {
        _items.Clear();
        SelectNoSignal(-1);
    }

    public void AddItem(string label) => _items.Add(label);

    public void SelectNoSignal(int index)
    {
        Selected = index;
        _value.Text = index >= 0 && index < _items.Count ? _items[index] : "";
    }

    private void Step(int delta)
    {
        // Clamping stops at either end without raising anything: with 3 items, › on index 2 gives
        // 2 again and returns, while ‹ from -1 gives 0 and selects the first item.
        var index = Mathf.Clamp(Selected + delta, 0, _items.Count - 1);
        if (_items.Count == 0 || index == Selected) return;
        SelectNoSignal(index);
        ItemSelected?.Invoke(index);
    }
}
