#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CharacterEncounterCompletionCols
    {
        public Col<CharacterEncounterCompletionEntity, ulong> Id { get; }
        public Col<CharacterEncounterCompletionEntity, uint> CharacterId { get; }
        public Col<CharacterEncounterCompletionEntity, uint> EncounterId { get; }
        public Col<CharacterEncounterCompletionEntity, Timestamp> CompletedAt { get; }

        public CharacterEncounterCompletionCols(string tableName) {
            Id = new Col<CharacterEncounterCompletionEntity, ulong>(tableName, "id");
            CharacterId = new Col<CharacterEncounterCompletionEntity, uint>(tableName, "character_id");
            EncounterId = new Col<CharacterEncounterCompletionEntity, uint>(tableName, "encounter_id");
            CompletedAt = new Col<CharacterEncounterCompletionEntity, Timestamp>(tableName, "completed_at");
        }
    }

    public sealed class CharacterEncounterCompletionIxCols
    {
        public IxCol<CharacterEncounterCompletionEntity, ulong> Id { get; }
        public IxCol<CharacterEncounterCompletionEntity, uint> CharacterId { get; }

        public CharacterEncounterCompletionIxCols(string tableName) {
            Id = new IxCol<CharacterEncounterCompletionEntity, ulong>(tableName, "id");
            CharacterId = new IxCol<CharacterEncounterCompletionEntity, uint>(tableName, "character_id");
        }
    }
}
