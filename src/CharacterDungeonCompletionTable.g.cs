#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CharacterDungeonCompletionCols
    {
        public Col<CharacterDungeonCompletionEntity, ulong> Id { get; }
        public Col<CharacterDungeonCompletionEntity, uint> CharacterId { get; }
        public Col<CharacterDungeonCompletionEntity, uint> DungeonId { get; }
        public Col<CharacterDungeonCompletionEntity, Timestamp> CompletedAt { get; }

        public CharacterDungeonCompletionCols(string tableName) {
            Id = new Col<CharacterDungeonCompletionEntity, ulong>(tableName, "id");
            CharacterId = new Col<CharacterDungeonCompletionEntity, uint>(tableName, "character_id");
            DungeonId = new Col<CharacterDungeonCompletionEntity, uint>(tableName, "dungeon_id");
            CompletedAt = new Col<CharacterDungeonCompletionEntity, Timestamp>(tableName, "completed_at");
        }
    }

    public sealed class CharacterDungeonCompletionIxCols
    {
        public IxCol<CharacterDungeonCompletionEntity, ulong> Id { get; }
        public IxCol<CharacterDungeonCompletionEntity, uint> CharacterId { get; }

        public CharacterDungeonCompletionIxCols(string tableName) {
            Id = new IxCol<CharacterDungeonCompletionEntity, ulong>(tableName, "id");
            CharacterId = new IxCol<CharacterDungeonCompletionEntity, uint>(tableName, "character_id");
        }
    }
}
