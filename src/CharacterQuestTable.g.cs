#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CharacterQuestCols
    {
        public Col<CharacterQuestEntity, ulong> Id { get; }
        public Col<CharacterQuestEntity, uint> CharacterId { get; }
        public Col<CharacterQuestEntity, uint> QuestId { get; }
        public Col<CharacterQuestEntity, uint> GiverNpcId { get; }
        public Col<CharacterQuestEntity, StCharacterQuestStatus> Status { get; }
        public Col<CharacterQuestEntity, Timestamp> AcceptedAt { get; }

        public CharacterQuestCols(string tableName) {
            Id = new Col<CharacterQuestEntity, ulong>(tableName, "id");
            CharacterId = new Col<CharacterQuestEntity, uint>(tableName, "character_id");
            QuestId = new Col<CharacterQuestEntity, uint>(tableName, "quest_id");
            GiverNpcId = new Col<CharacterQuestEntity, uint>(tableName, "giver_npc_id");
            Status = new Col<CharacterQuestEntity, StCharacterQuestStatus>(tableName, "status");
            AcceptedAt = new Col<CharacterQuestEntity, Timestamp>(tableName, "accepted_at");
        }
    }

    public sealed class CharacterQuestIxCols
    {
        public IxCol<CharacterQuestEntity, ulong> Id { get; }
        public IxCol<CharacterQuestEntity, uint> CharacterId { get; }

        public CharacterQuestIxCols(string tableName) {
            Id = new IxCol<CharacterQuestEntity, ulong>(tableName, "id");
            CharacterId = new IxCol<CharacterQuestEntity, uint>(tableName, "character_id");
        }
    }
}
