using System;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;
using ErrorEventArgs = SpacetimeDB.ErrorEventArgs;

// The SpacetimeDB client SDK is not compatible with Unity's built in .NET runtime.
#if UNITY_5_3_OR_NEWER
#error Unity is not supported. Please set target .NET Framework to .NET 2.1.
#endif

#nullable enable

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class MarketItemDayStatEntity : IEquatable<MarketItemDayStatEntity>
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "item_definition_id")]
        public uint ItemDefinitionId;
        [DataMember(Name = "day")]
        public uint Day;
        [DataMember(Name = "sale_count")]
        public uint SaleCount;
        [DataMember(Name = "units_sold")]
        public ulong UnitsSold;
        [DataMember(Name = "komas_volume")]
        public ulong KomasVolume;
        [DataMember(Name = "min_unit_price")]
        public ulong MinUnitPrice;
        [DataMember(Name = "max_unit_price")]
        public ulong MaxUnitPrice;

        public MarketItemDayStatEntity(
            ulong Id,
            uint ItemDefinitionId,
            uint Day,
            uint SaleCount,
            ulong UnitsSold,
            ulong KomasVolume,
            ulong MinUnitPrice,
            ulong MaxUnitPrice
        )
        {
            this.Id = Id;
            this.ItemDefinitionId = ItemDefinitionId;
            this.Day = Day;
            this.SaleCount = SaleCount;
            this.UnitsSold = UnitsSold;
            this.KomasVolume = KomasVolume;
            this.MinUnitPrice = MinUnitPrice;
            this.MaxUnitPrice = MaxUnitPrice;
        }

        public MarketItemDayStatEntity()
        {
        }
    }
}
