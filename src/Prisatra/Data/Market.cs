using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Godot;
using Prisatra.Network;
using SpacetimeDB.Types;

namespace Prisatra.Data;

/// <summary>Market facts about an item definition, read from the synced tables and static data.</summary>
public static class MarketItems
{
    /// <summary>The item's type from its synced ItemDefinition row; null without one.</summary>
    public static ItemType? Type(uint itemDefinitionId) =>
        SpacetimeManager.Instance?.Conn?.Db.ItemDefinition.Id.Find(itemDefinitionId)?.ItemType;

    public static string Name(uint itemDefinitionId) =>
        StaticData.Items.GetById(itemDefinitionId)?.Name ?? $"#{itemDefinitionId}";

    /// <summary>A quantity as shown beside a name or in the lot stepper.</summary>
    public static string Lot(uint quantity) => $"×{quantity}";

    /// <summary>The market's cheapest offers for the item; null when none is synced.</summary>
    public static MarketItemSummaryEntity? Summary(uint itemDefinitionId) =>
        SpacetimeManager.Instance?.Conn?.Db.MarketItemSummary.ItemDefinitionId.Find(itemDefinitionId);
}

/// <summary>Rules for a new market listing, as the server judges them.</summary>
public static class MarketLotRules
{
    /// <summary>
    /// Listing fee in percent of the price. Assumed: no file states the rate (see README).
    /// </summary>
    public const ulong FeePercent = 2;

    /// <summary>The lot sizes the market prices (MarketItemSummary's MinPriceOne/Ten/Hundred).</summary>
    private static readonly uint[] Lots = { 1, 10, 100 };

    /// <summary>
    /// The lots the player may sell from a held quantity; equipment sells one piece at a time,
    /// since each piece carries its own rolled stats.
    /// </summary>
    public static IReadOnlyList<uint> AllowedLots(ItemType type, uint heldQuantity) =>
        Lots.Where(lot => lot <= heldQuantity && (type != ItemType.Equipment || lot == 1)).ToArray();

    /// <summary>A price of digits only, above zero; anything else is null.</summary>
    public static ulong? ParsePrice(string text) =>
        ulong.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out ulong price) && price > 0
            ? price
            : null;

    public static ulong Fee(ulong price) => price * FeePercent / 100;
}

/// <summary>One item of the market catalogue with its cheapest offer per lot size.</summary>
public sealed record MarketCatalogEntry(
    uint ItemDefinitionId, string Name, Texture2D? Icon, uint ListingCount,
    ulong MinOne, ulong MinTen, ulong MinHundred)
{
    /// <summary>The cheapest offer for a lot size; 0 when there is none.</summary>
    public ulong MinFor(uint lot) => lot switch
    {
        1 => MinOne,
        10 => MinTen,
        100 => MinHundred,
        _ => 0,
    };
}
