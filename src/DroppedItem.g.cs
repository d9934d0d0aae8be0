#nullable enable

using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class DroppedItemCols
    {
        public SpacetimeDB.Col<DroppedItem, uint> Id { get; }

        public SpacetimeDB.Col<DroppedItem, uint> MapId { get; }

        public SpacetimeDB.Col<DroppedItem, int> PosX { get; }

        public SpacetimeDB.Col<DroppedItem, int> PosZ { get; }

        public SpacetimeDB.Col<DroppedItem, uint> ItemDefinitionId { get; }

        public SpacetimeDB.Col<DroppedItem, uint> Quantity { get; }

        public SpacetimeDB.Col<DroppedItem, ushort> Vitality { get; }

        public SpacetimeDB.Col<DroppedItem, ushort> Ground { get; }

        public SpacetimeDB.Col<DroppedItem, ushort> Wind { get; }

        public SpacetimeDB.Col<DroppedItem, ushort> Fire { get; }

        public SpacetimeDB.Col<DroppedItem, ushort> Water { get; }

        public SpacetimeDB.Col<DroppedItem, ushort> Wisdom { get; }

        public SpacetimeDB.Col<DroppedItem, ushort> Initiative { get; }

        public SpacetimeDB.Col<DroppedItem, byte> Ap { get; }

        public SpacetimeDB.Col<DroppedItem, byte> Mp { get; }

        public SpacetimeDB.Col<DroppedItem, byte> Range { get; }

        public SpacetimeDB.Col<DroppedItem, byte> CriticalPercentage { get; }

        public DroppedItemCols(string tableName)
        {
            Id = new SpacetimeDB.Col<DroppedItem, uint>(tableName, "id");
            MapId = new SpacetimeDB.Col<DroppedItem, uint>(tableName, "map_id");
            PosX = new SpacetimeDB.Col<DroppedItem, int>(tableName, "pos_x");
            PosZ = new SpacetimeDB.Col<DroppedItem, int>(tableName, "pos_z");
            ItemDefinitionId = new SpacetimeDB.Col<DroppedItem, uint>(tableName, "item_definition_id");
            Quantity = new SpacetimeDB.Col<DroppedItem, uint>(tableName, "quantity");
            Vitality = new SpacetimeDB.Col<DroppedItem, ushort>(tableName, "vitality");
            Ground = new SpacetimeDB.Col<DroppedItem, ushort>(tableName, "ground");
            Wind = new SpacetimeDB.Col<DroppedItem, ushort>(tableName, "wind");
            Fire = new SpacetimeDB.Col<DroppedItem, ushort>(tableName, "fire");
            Water = new SpacetimeDB.Col<DroppedItem, ushort>(tableName, "water");
            Wisdom = new SpacetimeDB.Col<DroppedItem, ushort>(tableName, "wisdom");
            Initiative = new SpacetimeDB.Col<DroppedItem, ushort>(tableName, "initiative");
            Ap = new SpacetimeDB.Col<DroppedItem, byte>(tableName, "ap");
            Mp = new SpacetimeDB.Col<DroppedItem, byte>(tableName, "mp");
            Range = new SpacetimeDB.Col<DroppedItem, byte>(tableName, "range");
            CriticalPercentage = new SpacetimeDB.Col<DroppedItem, byte>(tableName, "critical_percentage");
        }
    }

    public sealed class DroppedItemIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<DroppedItem, uint> Id { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<DroppedItem, uint> MapId { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<DroppedItem, int> PosX { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<DroppedItem, int> PosZ { get; }

        public DroppedItemIxCols(string tableName)
        {
            Id = new SpacetimeDB.IxCol<DroppedItem, uint>(tableName, "id");
            MapId = new SpacetimeDB.IxCol<DroppedItem, uint>(tableName, "map_id");
            PosX = new SpacetimeDB.IxCol<DroppedItem, int>(tableName, "pos_x");
            PosZ = new SpacetimeDB.IxCol<DroppedItem, int>(tableName, "pos_z");
        }
    }
}
