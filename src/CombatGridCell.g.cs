#nullable enable

using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatGridCellCols
    {
        public SpacetimeDB.Col<CombatGridCell, ulong> Id { get; }

        public SpacetimeDB.Col<CombatGridCell, ulong> CombatId { get; }

        public SpacetimeDB.Col<CombatGridCell, int> X { get; }

        public SpacetimeDB.Col<CombatGridCell, int> Y { get; }

        public SpacetimeDB.Col<CombatGridCell, bool> Walkable { get; }

        public SpacetimeDB.Col<CombatGridCell, bool> BlocksLos { get; }

        public SpacetimeDB.Col<CombatGridCell, CellType> CellType { get; }

        public SpacetimeDB.Col<CombatGridCell, int> MovementCost { get; }

        public CombatGridCellCols(string tableName)
        {
            Id = new SpacetimeDB.Col<CombatGridCell, ulong>(tableName, "id");
            CombatId = new SpacetimeDB.Col<CombatGridCell, ulong>(tableName, "combat_id");
            X = new SpacetimeDB.Col<CombatGridCell, int>(tableName, "x");
            Y = new SpacetimeDB.Col<CombatGridCell, int>(tableName, "y");
            Walkable = new SpacetimeDB.Col<CombatGridCell, bool>(tableName, "walkable");
            BlocksLos = new SpacetimeDB.Col<CombatGridCell, bool>(tableName, "blocks_los");
            CellType = new SpacetimeDB.Col<CombatGridCell, CellType>(tableName, "cell_type");
            MovementCost = new SpacetimeDB.Col<CombatGridCell, int>(tableName, "movement_cost");
        }
    }

    public sealed class CombatGridCellIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatGridCell, ulong> Id { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatGridCell, ulong> CombatId { get; }

        public CombatGridCellIxCols(string tableName)
        {
            Id = new SpacetimeDB.IxCol<CombatGridCell, ulong>(tableName, "id");
            CombatId = new SpacetimeDB.IxCol<CombatGridCell, ulong>(tableName, "combat_id");
        }
    }
}
