/*
 * Builds the Market panel for listing a selected inventory item for sale. SetItem resets the form
 * and fills the lot choices, and UpdateGates stores the player's balance, listing count and combat
 * flag. RefreshDerived runs after every input change and recomputes the fee line, the
 * cheapest-price line and whether the Create button is enabled. Create sends the listing reducer
 * call and clears the price.
 */
using Prisatra.Data;
using Godot;
using SpacetimeDB.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using Color = Godot.Color;
namespace Prisatra.UI;

/// <summary>
/// Create-listing half of the Market tab: lot stepper, price → live fee line,
/// "cheapest now" comparator from the same summary the browse grid shows.
/// Gates (balance, listing cap, combat) mirror the server.
/// </summary>
public partial class MarketSellForm : PanelContainer
{
    Label _itemName;
    Label _hint;
    Control _fields;
    PrisatraStepper _lot;
    LineEdit _price;
    Label _fee;
    Label _cheapest;
    Button _create;

    ItemDetailsView _item;
    /// <summary>
    /// Parallel to the stepper's entries: the stepper's selected index picks the lot size from this
    /// list, and it stays empty until SetItem finds a sellable item.
    /// </summary>
    System.Collections.Generic.IReadOnlyList<uint> _lots = Array.Empty<uint>();
    ulong _balance;
    int _ownListings;
    bool _inCombat;

    public override void _Ready()
    {
        AddThemeStyleboxOverride("panel", new StyleBoxFlat
        {
            BgColor = UiTokens.Surface.Inner,
            BorderColor = UiTokens.Border.Control,
            BorderWidthLeft = UiTokens.Border.ControlWidth,
            BorderWidthRight = UiTokens.Border.ControlWidth,
            BorderWidthTop = UiTokens.Border.ControlWidth,
            BorderWidthBottom = UiTokens.Border.ControlWidth,
            ContentMarginLeft = 8, ContentMarginRight = 8,
            ContentMarginTop = 8, ContentMarginBottom = 8
        });

        var root = new VBoxContainer();
        root.AddThemeConstantOverride("separation", 8);
        AddChild(root);

        _itemName = new Label
        {
            ThemeTypeVariation = "SectionLabel",
            TextOverrunBehavior = TextServer.OverrunBehavior.TrimEllipsis
        };
        root.AddChild(_itemName);

        _hint = new Label { ThemeTypeVariation = "HintLabel", AutowrapMode = TextServer.AutowrapMode.Word };
        root.AddChild(_hint);

        var fields = new VBoxContainer();
        fields.AddThemeConstantOverride("separation", UiTokens.Space.RowSeparation);
        _fields = fields;
        root.AddChild(fields);

        _lot = new PrisatraStepper { SizeFlagsHorizontal = SizeFlags.ExpandFill };
        // Changing the lot re-derives the form because the cheapest-price comparator depends on
        // which lot is chosen.
        _lot.ItemSelected += _ => RefreshDerived();
        fields.AddChild(FormRow(Tr("ui.market.lot"), _lot));

        _price = new LineEdit
        {
            PlaceholderText = "0",
            Alignment = HorizontalAlignment.Right,
            SizeFlagsHorizontal = SizeFlags.ExpandFill
        };
        _price.TextChanged += OnPriceChanged;
        // Enter only creates a listing when the button is enabled, so the keyboard path passes the
        // same gates as a click.
        _price.TextSubmitted += _ =>
        {
            if (!_create.Disabled) Create();
        };
        fields.AddChild(FormRow(Tr("ui.market.price"), _price));

        _fee = new Label { ThemeTypeVariation = "HintLabel" };
        fields.AddChild(_fee);

        _cheapest = new Label { ThemeTypeVariation = "HintLabel" };
        fields.AddChild(_cheapest);

        _create = new Button
        {
            Text = Tr("ui.market.create"),
            ThemeTypeVariation = "PrimaryButton",
            SizeFlagsHorizontal = SizeFlags.ShrinkEnd
        };
        _create.Pressed += Create;
        fields.AddChild(_create);

        // Must run after every control exists, because it writes to the price field and the
        // labels; it starts the panel in its no-item state with the fields hidden.
        SetItem(null);
    }

    static Control FormRow(string caption, Control control)
    {
        var row = new HBoxContainer();
        row.AddThemeConstantOverride("separation", 8);
        row.AddChild(new Label
        {
            Text = caption,
            CustomMinimumSize = new Vector2(64, 0),
            ThemeTypeVariation = "HintLabel",
            SizeFlagsVertical = SizeFlags.ShrinkCenter
        });
        row.AddChild(control);
        return row;
    }

    public void SetItem(ItemDetailsView item)
    {
        _item = item;
        // The price is cleared on every switch, including a switch to no item, so a price typed
        // for one item never carries over to another.
        _price.Text = "";
        if (item == null)
        {
            _itemName.Text = Tr("ui.market.title");
            _hint.Text = Tr("ui.market.select_to_sell");
            _hint.Visible = true;
            _fields.Visible = false;
            return;
        }
        // Items with no market type, or whose quantity allows no lot, end up with an empty lot
        // list and get the not-sellable hint.
        _lots = MarketItems.Type(item.ItemDefinitionId) is { } t
            ? MarketLotRules.AllowedLots(t, item.Quantity)
            : Array.Empty<uint>();
        _itemName.Text = $"{MarketItems.Name(item.ItemDefinitionId)}  {MarketItems.Lot(item.Quantity)}";
        if (_lots.Count == 0)
        {
            _hint.Text = Tr("ui.market.not_sellable");
            _hint.Visible = true;
            _fields.Visible = false;
            return;
        }
        _hint.Visible = false;
        _fields.Visible = true;
        _lot.Clear();
        foreach (var l in _lots) _lot.AddItem(MarketItems.Lot(l));
        // Selects the first lot without raising ItemSelected, so RefreshDerived is called
        // explicitly once afterwards.
        _lot.SelectNoSignal(0);
        RefreshDerived();
    }

    public void UpdateGates(ulong balance, int ownListings, bool inCombat)
    {
        _balance = balance;
        _ownListings = ownListings;
        _inCombat = inCombat;
        RefreshDerived();
    }

    /// <summary>Fresh comparator numbers arrived from the server (after a Browse).</summary>
    public void RefreshReference() => RefreshDerived();

    /// <summary>
    /// Yields null when nothing is selected (index -1) or when the index falls outside the lot
    /// list.
    /// </summary>
    uint? SelectedLot => _lot.Selected >= 0 && _lot.Selected < _lots.Count ? _lots[_lot.Selected] : null;

    void OnPriceChanged(string text)
    {
        // Keep the field digits-only so the price always parses.
        var digits = new string(Array.FindAll(text.ToCharArray(), char.IsDigit));
        // The field is rewritten only when non-digits were removed, and the caret then moves to
        // the end. For example, "12a3" becomes "123".
        if (digits != text)
        {
            _price.Text = digits;
            _price.CaretColumn = digits.Length;
        }
        RefreshDerived();
    }

    void RefreshDerived()
    {
        // While no sellable item is shown this exits early, so gates stored by UpdateGates take
        // effect only on the next visible item.
        if (_item == null || !_fields.Visible) return;
        var price = MarketLotRules.ParsePrice(_price.Text);
        // An unparsable price gives a fee of 0, and the fee label shows a dash instead of a
        // number.
        var fee = price is { } p ? MarketLotRules.Fee(p) : 0ul;
        _fee.Text = LocalizationService.Instance.Tr("ui.market.fee",
            new Dictionary<string, object> { ["fee"] = price != null ? fee.ToString("N0") : "—" });

        // The comparator mirrors exactly what the server will judge against.
        var summary = MarketItems.Summary(_item.ItemDefinitionId);
        // Wraps the summary in a temporary catalog entry to reuse its per-lot minimum. A result of
        // 0 covers three cases: no summary, no lot, or no price for that lot, and in each case the
        // line is hidden.
        var cheapest = summary is { } s && SelectedLot is { } l
            ? new MarketCatalogEntry(s.ItemDefinitionId, "", null, s.ListingCount,
                s.MinPriceOne, s.MinPriceTen, s.MinPriceHundred).MinFor(l)
            : 0ul;
        _cheapest.Visible = cheapest != 0;
        _cheapest.Text = LocalizationService.Instance.Tr("ui.market.cheapest_now",
            new Dictionary<string, object> { ["price"] = cheapest.ToString("N0") });

        // Server gates, restated so the button never invites a reducer error.
        var ok = price != null && SelectedLot != null && _balance >= fee && _ownListings < 20 && !_inCombat;
        _create.Disabled = !ok;
        // Only the affordability failure gets a tooltip; every other gate leaves it blank.
        _create.TooltipText = price != null && _balance < fee ? Tr("ui.shop.unaffordable") : "";
    }

    void Create()
    {
        // Item, lot and price are checked again here, while the balance, listing-cap and combat
        // gates act through the button's Disabled state.
        if (_item == null || SelectedLot is not { } lot) return;
        if (MarketLotRules.ParsePrice(_price.Text) is not { } price) return;
        // The new listing surfaces through the already-open browse / my-listings lists.
        Prisatra.Network.ReducerGate.Call(r => r.CreateMarketListing(_item.Id, lot, price));
        // Clears the price after sending and refreshes the fee, comparator and button state for
        // the emptied field.
        _price.Text = "";
        RefreshDerived();
    }

    /// <summary>
    /// Hides the inherited Tr so that plain key lookups in this class go through
    /// LocalizationService.
    /// </summary>
    static string Tr(string key) => LocalizationService.Instance.Tr(key);
}
