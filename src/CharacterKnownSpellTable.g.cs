#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CharacterKnownSpellCols
    {
        public Col<CharacterKnownSpellEntity, ulong> Id { get; }
        public Col<CharacterKnownSpellEntity, uint> CharacterId { get; }
        public Col<CharacterKnownSpellEntity, uint> SpellId { get; }
        public Col<CharacterKnownSpellEntity, uint> SpellLevel { get; }

        public CharacterKnownSpellCols(string tableName) {
            Id = new Col<CharacterKnownSpellEntity, ulong>(tableName, "id");
            CharacterId = new Col<CharacterKnownSpellEntity, uint>(tableName, "character_id");
            SpellId = new Col<CharacterKnownSpellEntity, uint>(tableName, "spell_id");
            SpellLevel = new Col<CharacterKnownSpellEntity, uint>(tableName, "spell_level");
        }
    }

    public sealed class CharacterKnownSpellIxCols
    {
        public IxCol<CharacterKnownSpellEntity, ulong> Id { get; }
        public IxCol<CharacterKnownSpellEntity, uint> CharacterId { get; }

        public CharacterKnownSpellIxCols(string tableName) {
            Id = new IxCol<CharacterKnownSpellEntity, ulong>(tableName, "id");
            CharacterId = new IxCol<CharacterKnownSpellEntity, uint>(tableName, "character_id");
        }
    }
}
