#nullable enable

using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatResultCols
    {
        public SpacetimeDB.Col<CombatResult, ulong> CombatId { get; }

        public SpacetimeDB.Col<CombatResult, uint> MapId { get; }

        public SpacetimeDB.Col<CombatResult, CombatType> CombatType { get; }

        public SpacetimeDB.Col<CombatResult, Timestamp> CreatedAt { get; }

        public SpacetimeDB.Col<CombatResult, TeamSide> WinnerTeam { get; }

        public SpacetimeDB.Col<CombatResult, System.Collections.Generic.List<uint>> WinnerCharacterIds { get; }

        public SpacetimeDB.Col<CombatResult, System.Collections.Generic.List<uint>> LoserCharacterIds { get; }

        public SpacetimeDB.Col<CombatResult, Timestamp> FinishedAt { get; }

        public SpacetimeDB.Col<CombatResult, ulong> TotalXp { get; }

        public SpacetimeDB.Col<CombatResult, ulong> TotalKomas { get; }

        public CombatResultCols(string tableName)
        {
            CombatId = new SpacetimeDB.Col<CombatResult, ulong>(tableName, "combat_id");
            MapId = new SpacetimeDB.Col<CombatResult, uint>(tableName, "map_id");
            CombatType = new SpacetimeDB.Col<CombatResult, CombatType>(tableName, "combat_type");
            CreatedAt = new SpacetimeDB.Col<CombatResult, Timestamp>(tableName, "created_at");
            WinnerTeam = new SpacetimeDB.Col<CombatResult, TeamSide>(tableName, "winner_team");
            WinnerCharacterIds = new SpacetimeDB.Col<CombatResult, System.Collections.Generic.List<uint>>(tableName, "winner_character_ids");
            LoserCharacterIds = new SpacetimeDB.Col<CombatResult, System.Collections.Generic.List<uint>>(tableName, "loser_character_ids");
            FinishedAt = new SpacetimeDB.Col<CombatResult, Timestamp>(tableName, "finished_at");
            TotalXp = new SpacetimeDB.Col<CombatResult, ulong>(tableName, "total_xp");
            TotalKomas = new SpacetimeDB.Col<CombatResult, ulong>(tableName, "total_komas");
        }
    }

    public sealed class CombatResultIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatResult, ulong> CombatId { get; }

        public CombatResultIxCols(string tableName)
        {
            CombatId = new SpacetimeDB.IxCol<CombatResult, ulong>(tableName, "combat_id");
        }
    }
}
