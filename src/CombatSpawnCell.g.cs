#nullable enable

using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatSpawnCellCols
    {
        public SpacetimeDB.Col<CombatSpawnCell, ulong> Id { get; }

        public SpacetimeDB.Col<CombatSpawnCell, ulong> CombatId { get; }

        public SpacetimeDB.Col<CombatSpawnCell, TeamSide> Team { get; }

        public SpacetimeDB.Col<CombatSpawnCell, int> X { get; }

        public SpacetimeDB.Col<CombatSpawnCell, int> Y { get; }

        public SpacetimeDB.Col<CombatSpawnCell, uint> OccupiedBy { get; }

        public CombatSpawnCellCols(string tableName)
        {
            Id = new SpacetimeDB.Col<CombatSpawnCell, ulong>(tableName, "id");
            CombatId = new SpacetimeDB.Col<CombatSpawnCell, ulong>(tableName, "combat_id");
            Team = new SpacetimeDB.Col<CombatSpawnCell, TeamSide>(tableName, "team");
            X = new SpacetimeDB.Col<CombatSpawnCell, int>(tableName, "x");
            Y = new SpacetimeDB.Col<CombatSpawnCell, int>(tableName, "y");
            OccupiedBy = new SpacetimeDB.Col<CombatSpawnCell, uint>(tableName, "occupied_by");
        }
    }

    public sealed class CombatSpawnCellIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatSpawnCell, ulong> Id { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatSpawnCell, ulong> CombatId { get; }

        public CombatSpawnCellIxCols(string tableName)
        {
            Id = new SpacetimeDB.IxCol<CombatSpawnCell, ulong>(tableName, "id");
            CombatId = new SpacetimeDB.IxCol<CombatSpawnCell, ulong>(tableName, "combat_id");
        }
    }
}
