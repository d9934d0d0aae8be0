#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatActionCols
    {
        public Col<CombatAction, ulong> Id { get; }
        public Col<CombatAction, ulong> CombatId { get; }
        public Col<CombatAction, uint> TurnIndex { get; }
        public Col<CombatAction, ulong> ActorEntityId { get; }
        public Col<CombatAction, CombatActionType> ActionType { get; }
        public Col<CombatAction, string> InputPayload { get; }
        public Col<CombatAction, Timestamp> CreatedAt { get; }

        public CombatActionCols(string tableName) {
            Id = new Col<CombatAction, ulong>(tableName, "id");
            CombatId = new Col<CombatAction, ulong>(tableName, "combat_id");
            TurnIndex = new Col<CombatAction, uint>(tableName, "turn_index");
            ActorEntityId = new Col<CombatAction, ulong>(tableName, "actor_entity_id");
            ActionType = new Col<CombatAction, CombatActionType>(tableName, "action_type");
            InputPayload = new Col<CombatAction, string>(tableName, "input_payload");
            CreatedAt = new Col<CombatAction, Timestamp>(tableName, "created_at");
        }
    }

    public sealed class CombatActionIxCols
    {
        public IxCol<CombatAction, ulong> Id { get; }
        public IxCol<CombatAction, ulong> CombatId { get; }

        public CombatActionIxCols(string tableName) {
            Id = new IxCol<CombatAction, ulong>(tableName, "id");
            CombatId = new IxCol<CombatAction, ulong>(tableName, "combat_id");
        }
    }
}
