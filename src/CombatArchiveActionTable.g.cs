#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatArchiveActionCols
    {
        public Col<CombatArchiveAction, ulong> Id { get; }
        public Col<CombatArchiveAction, ulong> CombatId { get; }
        public Col<CombatArchiveAction, uint> Seq { get; }
        public Col<CombatArchiveAction, uint> TurnIndex { get; }
        public Col<CombatArchiveAction, ulong> ActorEntityId { get; }
        public Col<CombatArchiveAction, CombatActionType> ActionType { get; }
        public Col<CombatArchiveAction, string> InputPayload { get; }
        public Col<CombatArchiveAction, string> ResultPayload { get; }
        public Col<CombatArchiveAction, Timestamp> CreatedAt { get; }

        public CombatArchiveActionCols(string tableName) {
            Id = new Col<CombatArchiveAction, ulong>(tableName, "id");
            CombatId = new Col<CombatArchiveAction, ulong>(tableName, "combat_id");
            Seq = new Col<CombatArchiveAction, uint>(tableName, "seq");
            TurnIndex = new Col<CombatArchiveAction, uint>(tableName, "turn_index");
            ActorEntityId = new Col<CombatArchiveAction, ulong>(tableName, "actor_entity_id");
            ActionType = new Col<CombatArchiveAction, CombatActionType>(tableName, "action_type");
            InputPayload = new Col<CombatArchiveAction, string>(tableName, "input_payload");
            ResultPayload = new Col<CombatArchiveAction, string>(tableName, "result_payload");
            CreatedAt = new Col<CombatArchiveAction, Timestamp>(tableName, "created_at");
        }
    }

    public sealed class CombatArchiveActionIxCols
    {
        public IxCol<CombatArchiveAction, ulong> Id { get; }
        public IxCol<CombatArchiveAction, ulong> CombatId { get; }

        public CombatArchiveActionIxCols(string tableName) {
            Id = new IxCol<CombatArchiveAction, ulong>(tableName, "id");
            CombatId = new IxCol<CombatArchiveAction, ulong>(tableName, "combat_id");
        }
    }
}
