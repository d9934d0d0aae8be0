using Prisatra.Data;
using SpacetimeDB.Types;
using Xunit;

namespace Prisatra.Tests;

public class MarketRulesTests
{
    [Fact]
    public void AllowedLotsAreThePricedLotsNotAboveTheHeldQuantity()
    {
        // With 57 held, lots 1 and 10 fit but 100 does not.
        Assert.Equal(new uint[] { 1, 10 }, MarketLotRules.AllowedLots(ItemType.Resource, 57));
        Assert.Equal(new uint[] { 1, 10, 100 }, MarketLotRules.AllowedLots(ItemType.Consumable, 100));
        // Nothing held means no lot at all, not even 1.
        Assert.Empty(MarketLotRules.AllowedLots(ItemType.Resource, 0));
        // Each piece of equipment carries its own rolled stats, so it sells one at a time.
        Assert.Equal(new uint[] { 1 }, MarketLotRules.AllowedLots(ItemType.Equipment, 20));
    }

    [Fact]
    public void PriceIsDigitsOnlyAboveZeroAndTheFeeFollowsIt()
    {
        Assert.Equal(1500ul, MarketLotRules.ParsePrice("1500"));
        // Empty input, zero, letters, signs, spaces, decimals and a value past ulong's range are
        // all rejected.
        foreach (var bad in new[] { "", "0", "12a", "-5", " 12", "1.5", "99999999999999999999" })
            Assert.Null(MarketLotRules.ParsePrice(bad));
        Assert.Equal(1500 * MarketLotRules.FeePercent / 100, MarketLotRules.Fee(1500));
        // The fee uses integer division, so a price of 1 costs nothing.
        Assert.Equal(0ul, MarketLotRules.Fee(1));
    }

    [Fact]
    public void MinForPicksTheLotsCheapestOfferOrZero()
    {
        // Going by the assertions, 12, 110 and 0 are the cheapest offers for lots 1, 10 and 100,
        // and 0 means no offer.
        var entry = new MarketCatalogEntry(9, "Wolf Pelt", null, 3, 12, 110, 0);
        Assert.Equal(12ul, entry.MinFor(1));
        Assert.Equal(110ul, entry.MinFor(10));
        Assert.Equal(0ul, entry.MinFor(100));
        Assert.Equal(0ul, entry.MinFor(5));
    }
}
