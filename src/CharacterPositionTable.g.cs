#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CharacterPositionCols
    {
        public Col<CharacterPositionEntity, uint> CharacterId { get; }
        public Col<CharacterPositionEntity, int> Direction { get; }
        public Col<CharacterPositionEntity, int> X { get; }
        public Col<CharacterPositionEntity, int> Y { get; }
        public Col<CharacterPositionEntity, int> Z { get; }
        public Col<CharacterPositionEntity, uint> TeleportSeq { get; }

        public CharacterPositionCols(string tableName) {
            CharacterId = new Col<CharacterPositionEntity, uint>(tableName, "character_id");
            Direction = new Col<CharacterPositionEntity, int>(tableName, "direction");
            X = new Col<CharacterPositionEntity, int>(tableName, "x");
            Y = new Col<CharacterPositionEntity, int>(tableName, "y");
            Z = new Col<CharacterPositionEntity, int>(tableName, "z");
            TeleportSeq = new Col<CharacterPositionEntity, uint>(tableName, "teleport_seq");
        }
    }

    public sealed class CharacterPositionIxCols
    {
        public IxCol<CharacterPositionEntity, uint> CharacterId { get; }

        public CharacterPositionIxCols(string tableName) {
            CharacterId = new IxCol<CharacterPositionEntity, uint>(tableName, "character_id");
        }
    }
}
