#nullable enable

using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatEntityCols
    {
        public SpacetimeDB.Col<CombatEntityEntity, ulong> Id { get; }

        public SpacetimeDB.Col<CombatEntityEntity, ulong> CombatId { get; }

        public SpacetimeDB.Col<CombatEntityEntity, ulong> TeamId { get; }

        public SpacetimeDB.Col<CombatEntityEntity, uint> CharacterId { get; }

        public SpacetimeDB.Col<CombatEntityEntity, uint> MobId { get; }

        public SpacetimeDB.Col<CombatEntityEntity, ulong> ParentEntityId { get; }

        public SpacetimeDB.Col<CombatEntityEntity, int> X { get; }

        public SpacetimeDB.Col<CombatEntityEntity, int> Y { get; }

        public SpacetimeDB.Col<CombatEntityEntity, int> Hp { get; }

        public SpacetimeDB.Col<CombatEntityEntity, int> MaxHp { get; }

        public SpacetimeDB.Col<CombatEntityEntity, int> Ap { get; }

        public SpacetimeDB.Col<CombatEntityEntity, int> Mp { get; }

        public SpacetimeDB.Col<CombatEntityEntity, int> Initiative { get; }

        public SpacetimeDB.Col<CombatEntityEntity, uint> TurnOrder { get; }

        public SpacetimeDB.Col<CombatEntityEntity, bool> Alive { get; }

        public SpacetimeDB.Col<CombatEntityEntity, bool> Ready { get; }

        public SpacetimeDB.Col<CombatEntityEntity, MoveSource> MoveSource { get; }

        public SpacetimeDB.Col<CombatEntityEntity, uint> IdleTurns { get; }

        public CombatEntityCols(string tableName)
        {
            Id = new SpacetimeDB.Col<CombatEntityEntity, ulong>(tableName, "id");
            CombatId = new SpacetimeDB.Col<CombatEntityEntity, ulong>(tableName, "combat_id");
            TeamId = new SpacetimeDB.Col<CombatEntityEntity, ulong>(tableName, "team_id");
            CharacterId = new SpacetimeDB.Col<CombatEntityEntity, uint>(tableName, "character_id");
            MobId = new SpacetimeDB.Col<CombatEntityEntity, uint>(tableName, "mob_id");
            ParentEntityId = new SpacetimeDB.Col<CombatEntityEntity, ulong>(tableName, "parent_entity_id");
            X = new SpacetimeDB.Col<CombatEntityEntity, int>(tableName, "x");
            Y = new SpacetimeDB.Col<CombatEntityEntity, int>(tableName, "y");
            Hp = new SpacetimeDB.Col<CombatEntityEntity, int>(tableName, "hp");
            MaxHp = new SpacetimeDB.Col<CombatEntityEntity, int>(tableName, "max_hp");
            Ap = new SpacetimeDB.Col<CombatEntityEntity, int>(tableName, "ap");
            Mp = new SpacetimeDB.Col<CombatEntityEntity, int>(tableName, "mp");
            Initiative = new SpacetimeDB.Col<CombatEntityEntity, int>(tableName, "initiative");
            TurnOrder = new SpacetimeDB.Col<CombatEntityEntity, uint>(tableName, "turn_order");
            Alive = new SpacetimeDB.Col<CombatEntityEntity, bool>(tableName, "alive");
            Ready = new SpacetimeDB.Col<CombatEntityEntity, bool>(tableName, "ready");
            MoveSource = new SpacetimeDB.Col<CombatEntityEntity, MoveSource>(tableName, "move_source");
            IdleTurns = new SpacetimeDB.Col<CombatEntityEntity, uint>(tableName, "idle_turns");
        }
    }

    public sealed class CombatEntityIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatEntityEntity, ulong> Id { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatEntityEntity, ulong> CombatId { get; }

        public CombatEntityIxCols(string tableName)
        {
            Id = new SpacetimeDB.IxCol<CombatEntityEntity, ulong>(tableName, "id");
            CombatId = new SpacetimeDB.IxCol<CombatEntityEntity, ulong>(tableName, "combat_id");
        }
    }
}
