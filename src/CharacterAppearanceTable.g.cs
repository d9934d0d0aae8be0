#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CharacterAppearanceCols
    {
        public Col<CharacterAppearanceEntity, uint> CharacterId { get; }
        public Col<CharacterAppearanceEntity, byte> Hair { get; }
        public Col<CharacterAppearanceEntity, byte> HairColor { get; }
        public Col<CharacterAppearanceEntity, byte> Eyes { get; }
        public Col<CharacterAppearanceEntity, byte> Nose { get; }
        public Col<CharacterAppearanceEntity, byte> Mouth { get; }
        public Col<CharacterAppearanceEntity, byte> SkinTone { get; }

        public CharacterAppearanceCols(string tableName) {
            CharacterId = new Col<CharacterAppearanceEntity, uint>(tableName, "character_id");
            Hair = new Col<CharacterAppearanceEntity, byte>(tableName, "hair");
            HairColor = new Col<CharacterAppearanceEntity, byte>(tableName, "hair_color");
            Eyes = new Col<CharacterAppearanceEntity, byte>(tableName, "eyes");
            Nose = new Col<CharacterAppearanceEntity, byte>(tableName, "nose");
            Mouth = new Col<CharacterAppearanceEntity, byte>(tableName, "mouth");
            SkinTone = new Col<CharacterAppearanceEntity, byte>(tableName, "skin_tone");
        }
    }

    public sealed class CharacterAppearanceIxCols
    {
        public IxCol<CharacterAppearanceEntity, uint> CharacterId { get; }

        public CharacterAppearanceIxCols(string tableName) {
            CharacterId = new IxCol<CharacterAppearanceEntity, uint>(tableName, "character_id");
        }
    }
}
