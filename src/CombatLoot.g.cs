#nullable enable

using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatLootCols
    {
        public SpacetimeDB.Col<CombatLoot, ulong> Id { get; }

        public SpacetimeDB.Col<CombatLoot, ulong> CombatId { get; }

        public SpacetimeDB.Col<CombatLoot, uint> CharacterId { get; }

        public SpacetimeDB.Col<CombatLoot, uint> ItemDefinitionId { get; }

        public SpacetimeDB.Col<CombatLoot, uint> Quantity { get; }

        public SpacetimeDB.Col<CombatLoot, bool> PickedUp { get; }

        public CombatLootCols(string tableName)
        {
            Id = new SpacetimeDB.Col<CombatLoot, ulong>(tableName, "id");
            CombatId = new SpacetimeDB.Col<CombatLoot, ulong>(tableName, "combat_id");
            CharacterId = new SpacetimeDB.Col<CombatLoot, uint>(tableName, "character_id");
            ItemDefinitionId = new SpacetimeDB.Col<CombatLoot, uint>(tableName, "item_definition_id");
            Quantity = new SpacetimeDB.Col<CombatLoot, uint>(tableName, "quantity");
            PickedUp = new SpacetimeDB.Col<CombatLoot, bool>(tableName, "picked_up");
        }
    }

    public sealed class CombatLootIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatLoot, ulong> Id { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatLoot, ulong> CombatId { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatLoot, uint> CharacterId { get; }

        public CombatLootIxCols(string tableName)
        {
            Id = new SpacetimeDB.IxCol<CombatLoot, ulong>(tableName, "id");
            CombatId = new SpacetimeDB.IxCol<CombatLoot, ulong>(tableName, "combat_id");
            CharacterId = new SpacetimeDB.IxCol<CombatLoot, uint>(tableName, "character_id");
        }
    }
}
