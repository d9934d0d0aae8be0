#nullable enable

using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatEntityStatsCols
    {
        public SpacetimeDB.Col<CombatEntityStats, ulong> CombatEntityId { get; }

        public SpacetimeDB.Col<CombatEntityStats, int> Vitality { get; }

        public SpacetimeDB.Col<CombatEntityStats, int> Ground { get; }

        public SpacetimeDB.Col<CombatEntityStats, int> Fire { get; }

        public SpacetimeDB.Col<CombatEntityStats, int> Water { get; }

        public SpacetimeDB.Col<CombatEntityStats, int> Wind { get; }

        public SpacetimeDB.Col<CombatEntityStats, int> Wisdom { get; }

        public SpacetimeDB.Col<CombatEntityStats, int> Initiative { get; }

        public SpacetimeDB.Col<CombatEntityStats, int> Ap { get; }

        public SpacetimeDB.Col<CombatEntityStats, int> Mp { get; }

        public SpacetimeDB.Col<CombatEntityStats, int> Range { get; }

        public SpacetimeDB.Col<CombatEntityStats, int> CriticalPercentage { get; }

        public SpacetimeDB.Col<CombatEntityStats, int> DamagePercent { get; }

        public SpacetimeDB.Col<CombatEntityStats, int> ResistancePercent { get; }

        public SpacetimeDB.Col<CombatEntityStats, int> RangedDamagePercent { get; }

        public SpacetimeDB.Col<CombatEntityStats, int> MeleeDamagePercent { get; }

        public CombatEntityStatsCols(string tableName)
        {
            CombatEntityId = new SpacetimeDB.Col<CombatEntityStats, ulong>(tableName, "combat_entity_id");
            Vitality = new SpacetimeDB.Col<CombatEntityStats, int>(tableName, "vitality");
            Ground = new SpacetimeDB.Col<CombatEntityStats, int>(tableName, "ground");
            Fire = new SpacetimeDB.Col<CombatEntityStats, int>(tableName, "fire");
            Water = new SpacetimeDB.Col<CombatEntityStats, int>(tableName, "water");
            Wind = new SpacetimeDB.Col<CombatEntityStats, int>(tableName, "wind");
            Wisdom = new SpacetimeDB.Col<CombatEntityStats, int>(tableName, "wisdom");
            Initiative = new SpacetimeDB.Col<CombatEntityStats, int>(tableName, "initiative");
            Ap = new SpacetimeDB.Col<CombatEntityStats, int>(tableName, "ap");
            Mp = new SpacetimeDB.Col<CombatEntityStats, int>(tableName, "mp");
            Range = new SpacetimeDB.Col<CombatEntityStats, int>(tableName, "range");
            CriticalPercentage = new SpacetimeDB.Col<CombatEntityStats, int>(tableName, "critical_percentage");
            DamagePercent = new SpacetimeDB.Col<CombatEntityStats, int>(tableName, "damage_percent");
            ResistancePercent = new SpacetimeDB.Col<CombatEntityStats, int>(tableName, "resistance_percent");
            RangedDamagePercent = new SpacetimeDB.Col<CombatEntityStats, int>(tableName, "ranged_damage_percent");
            MeleeDamagePercent = new SpacetimeDB.Col<CombatEntityStats, int>(tableName, "melee_damage_percent");
        }
    }

    public sealed class CombatEntityStatsIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatEntityStats, ulong> CombatEntityId { get; }

        public CombatEntityStatsIxCols(string tableName)
        {
            CombatEntityId = new SpacetimeDB.IxCol<CombatEntityStats, ulong>(tableName, "combat_entity_id");
        }
    }
}
