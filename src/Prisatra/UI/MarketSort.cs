/*
 * Three market sort orders; Name, as value zero, is the default.
 */
namespace Prisatra.UI;

public enum MarketSort
{
    Name,
    CheapestUnit,
    MostListings,
}
