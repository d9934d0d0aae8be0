#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatCols
    {
        public Col<CombatEntity, ulong> Id { get; }
        public Col<CombatEntity, uint> MapId { get; }
        public Col<CombatEntity, CombatState> State { get; }
        public Col<CombatEntity, CombatType> CombatType { get; }
        public Col<CombatEntity, Timestamp> CreatedAt { get; }
        public Col<CombatEntity, uint> PreparingTime { get; }
        public Col<CombatEntity, uint> TurnTime { get; }
        public Col<CombatEntity, uint> TurnIndex { get; }
        public Col<CombatEntity, ulong> CurrentTurnEntityId { get; }
        public Col<CombatEntity, ulong> OwnerPartyId { get; }
        public Col<CombatEntity, uint> InitiatorCharacterId { get; }
        public Col<CombatEntity, bool> Locked { get; }
        public Col<CombatEntity, uint> EncounterId { get; }

        public CombatCols(string tableName) {
            Id = new Col<CombatEntity, ulong>(tableName, "id");
            MapId = new Col<CombatEntity, uint>(tableName, "map_id");
            State = new Col<CombatEntity, CombatState>(tableName, "state");
            CombatType = new Col<CombatEntity, CombatType>(tableName, "combat_type");
            CreatedAt = new Col<CombatEntity, Timestamp>(tableName, "created_at");
            PreparingTime = new Col<CombatEntity, uint>(tableName, "preparing_time");
            TurnTime = new Col<CombatEntity, uint>(tableName, "turn_time");
            TurnIndex = new Col<CombatEntity, uint>(tableName, "turn_index");
            CurrentTurnEntityId = new Col<CombatEntity, ulong>(tableName, "current_turn_entity_id");
            OwnerPartyId = new Col<CombatEntity, ulong>(tableName, "owner_party_id");
            InitiatorCharacterId = new Col<CombatEntity, uint>(tableName, "initiator_character_id");
            Locked = new Col<CombatEntity, bool>(tableName, "locked");
            EncounterId = new Col<CombatEntity, uint>(tableName, "encounter_id");
        }
    }

    public sealed class CombatIxCols
    {
        public IxCol<CombatEntity, ulong> Id { get; }
        public IxCol<CombatEntity, uint> MapId { get; }

        public CombatIxCols(string tableName) {
            Id = new IxCol<CombatEntity, ulong>(tableName, "id");
            MapId = new IxCol<CombatEntity, uint>(tableName, "map_id");
        }
    }
}
