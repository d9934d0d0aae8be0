#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CharacterCompletedQuestCols
    {
        public Col<CharacterCompletedQuestEntity, ulong> Id { get; }
        public Col<CharacterCompletedQuestEntity, uint> CharacterId { get; }
        public Col<CharacterCompletedQuestEntity, uint> QuestId { get; }
        public Col<CharacterCompletedQuestEntity, Timestamp> CompletedAt { get; }

        public CharacterCompletedQuestCols(string tableName) {
            Id = new Col<CharacterCompletedQuestEntity, ulong>(tableName, "id");
            CharacterId = new Col<CharacterCompletedQuestEntity, uint>(tableName, "character_id");
            QuestId = new Col<CharacterCompletedQuestEntity, uint>(tableName, "quest_id");
            CompletedAt = new Col<CharacterCompletedQuestEntity, Timestamp>(tableName, "completed_at");
        }
    }

    public sealed class CharacterCompletedQuestIxCols
    {
        public IxCol<CharacterCompletedQuestEntity, ulong> Id { get; }
        public IxCol<CharacterCompletedQuestEntity, uint> CharacterId { get; }

        public CharacterCompletedQuestIxCols(string tableName) {
            Id = new IxCol<CharacterCompletedQuestEntity, ulong>(tableName, "id");
            CharacterId = new IxCol<CharacterCompletedQuestEntity, uint>(tableName, "character_id");
        }
    }
}
