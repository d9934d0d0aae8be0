#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CharacterBestiaryCols
    {
        public Col<CharacterBestiaryEntity, ulong> Id { get; }
        public Col<CharacterBestiaryEntity, uint> CharacterId { get; }
        public Col<CharacterBestiaryEntity, uint> MobDefinitionId { get; }
        public Col<CharacterBestiaryEntity, bool> Seen { get; }
        public Col<CharacterBestiaryEntity, bool> Defeated { get; }
        public Col<CharacterBestiaryEntity, uint> KillCount { get; }
        public Col<CharacterBestiaryEntity, Timestamp> FirstSeenAt { get; }

        public CharacterBestiaryCols(string tableName) {
            Id = new Col<CharacterBestiaryEntity, ulong>(tableName, "id");
            CharacterId = new Col<CharacterBestiaryEntity, uint>(tableName, "character_id");
            MobDefinitionId = new Col<CharacterBestiaryEntity, uint>(tableName, "mob_definition_id");
            Seen = new Col<CharacterBestiaryEntity, bool>(tableName, "seen");
            Defeated = new Col<CharacterBestiaryEntity, bool>(tableName, "defeated");
            KillCount = new Col<CharacterBestiaryEntity, uint>(tableName, "kill_count");
            FirstSeenAt = new Col<CharacterBestiaryEntity, Timestamp>(tableName, "first_seen_at");
        }
    }

    public sealed class CharacterBestiaryIxCols
    {
        public IxCol<CharacterBestiaryEntity, ulong> Id { get; }
        public IxCol<CharacterBestiaryEntity, uint> CharacterId { get; }
        public IxCol<CharacterBestiaryEntity, uint> MobDefinitionId { get; }

        public CharacterBestiaryIxCols(string tableName) {
            Id = new IxCol<CharacterBestiaryEntity, ulong>(tableName, "id");
            CharacterId = new IxCol<CharacterBestiaryEntity, uint>(tableName, "character_id");
            MobDefinitionId = new IxCol<CharacterBestiaryEntity, uint>(tableName, "mob_definition_id");
        }
    }
}
