#nullable enable

using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatSpellCooldownCols
    {
        public SpacetimeDB.Col<CombatSpellCooldown, ulong> Id { get; }

        public SpacetimeDB.Col<CombatSpellCooldown, ulong> CombatEntityId { get; }

        public SpacetimeDB.Col<CombatSpellCooldown, uint> SpellId { get; }

        public SpacetimeDB.Col<CombatSpellCooldown, uint> TurnsRemaining { get; }

        public SpacetimeDB.Col<CombatSpellCooldown, uint> CastsThisTurn { get; }

        public SpacetimeDB.Col<CombatSpellCooldown, string> CastsOnTarget { get; }

        public CombatSpellCooldownCols(string tableName)
        {
            Id = new SpacetimeDB.Col<CombatSpellCooldown, ulong>(tableName, "id");
            CombatEntityId = new SpacetimeDB.Col<CombatSpellCooldown, ulong>(tableName, "combat_entity_id");
            SpellId = new SpacetimeDB.Col<CombatSpellCooldown, uint>(tableName, "spell_id");
            TurnsRemaining = new SpacetimeDB.Col<CombatSpellCooldown, uint>(tableName, "turns_remaining");
            CastsThisTurn = new SpacetimeDB.Col<CombatSpellCooldown, uint>(tableName, "casts_this_turn");
            CastsOnTarget = new SpacetimeDB.Col<CombatSpellCooldown, string>(tableName, "casts_on_target");
        }
    }

    public sealed class CombatSpellCooldownIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatSpellCooldown, ulong> Id { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatSpellCooldown, ulong> CombatEntityId { get; }

        public CombatSpellCooldownIxCols(string tableName)
        {
            Id = new SpacetimeDB.IxCol<CombatSpellCooldown, ulong>(tableName, "id");
            CombatEntityId = new SpacetimeDB.IxCol<CombatSpellCooldown, ulong>(tableName, "combat_entity_id");
        }
    }
}
