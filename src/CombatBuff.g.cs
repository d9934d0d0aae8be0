#nullable enable

using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatBuffCols
    {
        public SpacetimeDB.Col<CombatBuff, ulong> Id { get; }

        public SpacetimeDB.Col<CombatBuff, ulong> CombatEntityId { get; }

        public SpacetimeDB.Col<CombatBuff, uint> BuffDefinitionId { get; }

        public SpacetimeDB.Col<CombatBuff, ulong> CasterEntityId { get; }

        public SpacetimeDB.Col<CombatBuff, uint> TurnsLeft { get; }

        public SpacetimeDB.Col<CombatBuff, uint> Stacks { get; }

        public SpacetimeDB.Col<CombatBuff, int> Value { get; }

        public CombatBuffCols(string tableName)
        {
            Id = new SpacetimeDB.Col<CombatBuff, ulong>(tableName, "id");
            CombatEntityId = new SpacetimeDB.Col<CombatBuff, ulong>(tableName, "combat_entity_id");
            BuffDefinitionId = new SpacetimeDB.Col<CombatBuff, uint>(tableName, "buff_definition_id");
            CasterEntityId = new SpacetimeDB.Col<CombatBuff, ulong>(tableName, "caster_entity_id");
            TurnsLeft = new SpacetimeDB.Col<CombatBuff, uint>(tableName, "turns_left");
            Stacks = new SpacetimeDB.Col<CombatBuff, uint>(tableName, "stacks");
            Value = new SpacetimeDB.Col<CombatBuff, int>(tableName, "value");
        }
    }

    public sealed class CombatBuffIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatBuff, ulong> Id { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatBuff, ulong> CombatEntityId { get; }

        public CombatBuffIxCols(string tableName)
        {
            Id = new SpacetimeDB.IxCol<CombatBuff, ulong>(tableName, "id");
            CombatEntityId = new SpacetimeDB.IxCol<CombatBuff, ulong>(tableName, "combat_entity_id");
        }
    }
}
