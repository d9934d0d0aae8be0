#nullable enable

using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class EquippedItemCols
    {
        public SpacetimeDB.Col<EquippedItem, uint> Id { get; }

        public SpacetimeDB.Col<EquippedItem, uint> CharacterId { get; }

        public SpacetimeDB.Col<EquippedItem, EquipmentSlot> Slot { get; }

        public SpacetimeDB.Col<EquippedItem, uint> ItemDefinitionId { get; }

        public SpacetimeDB.Col<EquippedItem, ushort> Vitality { get; }

        public SpacetimeDB.Col<EquippedItem, ushort> Ground { get; }

        public SpacetimeDB.Col<EquippedItem, ushort> Wind { get; }

        public SpacetimeDB.Col<EquippedItem, ushort> Fire { get; }

        public SpacetimeDB.Col<EquippedItem, ushort> Water { get; }

        public SpacetimeDB.Col<EquippedItem, ushort> Wisdom { get; }

        public SpacetimeDB.Col<EquippedItem, ushort> Initiative { get; }

        public SpacetimeDB.Col<EquippedItem, byte> Ap { get; }

        public SpacetimeDB.Col<EquippedItem, byte> Mp { get; }

        public SpacetimeDB.Col<EquippedItem, byte> Range { get; }

        public SpacetimeDB.Col<EquippedItem, byte> CriticalPercentage { get; }

        public EquippedItemCols(string tableName)
        {
            Id = new SpacetimeDB.Col<EquippedItem, uint>(tableName, "id");
            CharacterId = new SpacetimeDB.Col<EquippedItem, uint>(tableName, "character_id");
            Slot = new SpacetimeDB.Col<EquippedItem, EquipmentSlot>(tableName, "slot");
            ItemDefinitionId = new SpacetimeDB.Col<EquippedItem, uint>(tableName, "item_definition_id");
            Vitality = new SpacetimeDB.Col<EquippedItem, ushort>(tableName, "vitality");
            Ground = new SpacetimeDB.Col<EquippedItem, ushort>(tableName, "ground");
            Wind = new SpacetimeDB.Col<EquippedItem, ushort>(tableName, "wind");
            Fire = new SpacetimeDB.Col<EquippedItem, ushort>(tableName, "fire");
            Water = new SpacetimeDB.Col<EquippedItem, ushort>(tableName, "water");
            Wisdom = new SpacetimeDB.Col<EquippedItem, ushort>(tableName, "wisdom");
            Initiative = new SpacetimeDB.Col<EquippedItem, ushort>(tableName, "initiative");
            Ap = new SpacetimeDB.Col<EquippedItem, byte>(tableName, "ap");
            Mp = new SpacetimeDB.Col<EquippedItem, byte>(tableName, "mp");
            Range = new SpacetimeDB.Col<EquippedItem, byte>(tableName, "range");
            CriticalPercentage = new SpacetimeDB.Col<EquippedItem, byte>(tableName, "critical_percentage");
        }
    }
}
