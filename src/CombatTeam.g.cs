#nullable enable

using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatTeamCols
    {
        public SpacetimeDB.Col<CombatTeamEntity, ulong> Id { get; }

        public SpacetimeDB.Col<CombatTeamEntity, ulong> CombatId { get; }

        public SpacetimeDB.Col<CombatTeamEntity, TeamSide> Team { get; }

        public CombatTeamCols(string tableName)
        {
            Id = new SpacetimeDB.Col<CombatTeamEntity, ulong>(tableName, "id");
            CombatId = new SpacetimeDB.Col<CombatTeamEntity, ulong>(tableName, "combat_id");
            Team = new SpacetimeDB.Col<CombatTeamEntity, TeamSide>(tableName, "team");
        }
    }

    public sealed class CombatTeamIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatTeamEntity, ulong> Id { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatTeamEntity, ulong> CombatId { get; }

        public CombatTeamIxCols(string tableName)
        {
            Id = new SpacetimeDB.IxCol<CombatTeamEntity, ulong>(tableName, "id");
            CombatId = new SpacetimeDB.IxCol<CombatTeamEntity, ulong>(tableName, "combat_id");
        }
    }
}
