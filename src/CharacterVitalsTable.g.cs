#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CharacterVitalsCols
    {
        public Col<CharacterVitalsEntity, uint> CharacterId { get; }
        public Col<CharacterVitalsEntity, int> Hp { get; }
        public Col<CharacterVitalsEntity, Timestamp> HpUpdatedAt { get; }
        public Col<CharacterVitalsEntity, bool> Resting { get; }

        public CharacterVitalsCols(string tableName) {
            CharacterId = new Col<CharacterVitalsEntity, uint>(tableName, "character_id");
            Hp = new Col<CharacterVitalsEntity, int>(tableName, "hp");
            HpUpdatedAt = new Col<CharacterVitalsEntity, Timestamp>(tableName, "hp_updated_at");
            Resting = new Col<CharacterVitalsEntity, bool>(tableName, "resting");
        }
    }

    public sealed class CharacterVitalsIxCols
    {
        public IxCol<CharacterVitalsEntity, uint> CharacterId { get; }

        public CharacterVitalsIxCols(string tableName) {
            CharacterId = new IxCol<CharacterVitalsEntity, uint>(tableName, "character_id");
        }
    }
}
