#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CharacterStatsCols
    {
        public Col<CharacterStatsEntity, uint> CharacterId { get; }
        public Col<CharacterStatsEntity, int> Vitality { get; }
        public Col<CharacterStatsEntity, int> Ground { get; }
        public Col<CharacterStatsEntity, int> Fire { get; }
        public Col<CharacterStatsEntity, int> Water { get; }
        public Col<CharacterStatsEntity, int> Wind { get; }
        public Col<CharacterStatsEntity, int> Wisdom { get; }

        public CharacterStatsCols(string tableName) {
            CharacterId = new Col<CharacterStatsEntity, uint>(tableName, "character_id");
            Vitality = new Col<CharacterStatsEntity, int>(tableName, "vitality");
            Ground = new Col<CharacterStatsEntity, int>(tableName, "ground");
            Fire = new Col<CharacterStatsEntity, int>(tableName, "fire");
            Water = new Col<CharacterStatsEntity, int>(tableName, "water");
            Wind = new Col<CharacterStatsEntity, int>(tableName, "wind");
            Wisdom = new Col<CharacterStatsEntity, int>(tableName, "wisdom");
        }
    }

    public sealed class CharacterStatsIxCols
    {
        public IxCol<CharacterStatsEntity, uint> CharacterId { get; }

        public CharacterStatsIxCols(string tableName) {
            CharacterId = new IxCol<CharacterStatsEntity, uint>(tableName, "character_id");
        }
    }
}
