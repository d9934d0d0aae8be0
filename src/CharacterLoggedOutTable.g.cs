#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CharacterLoggedOutCols
    {
        public Col<CharacterEntity, uint> Id { get; }
        public Col<CharacterEntity, SpacetimeDB.Identity> Identity { get; }
        public Col<CharacterEntity, string> Name { get; }
        public Col<CharacterEntity, uint> Level { get; }
        public Col<CharacterEntity, ulong> Xp { get; }
        public Col<CharacterEntity, uint> MapId { get; }
        public Col<CharacterEntity, Timestamp> LastLogin { get; }
        public Col<CharacterEntity, bool> InCombat { get; }
        public Col<CharacterEntity, uint> RaceId { get; }
        public Col<CharacterEntity, bool> IsRiding { get; }

        public CharacterLoggedOutCols(string tableName) {
            Id = new Col<CharacterEntity, uint>(tableName, "id");
            Identity = new Col<CharacterEntity, SpacetimeDB.Identity>(tableName, "identity");
            Name = new Col<CharacterEntity, string>(tableName, "name");
            Level = new Col<CharacterEntity, uint>(tableName, "level");
            Xp = new Col<CharacterEntity, ulong>(tableName, "xp");
            MapId = new Col<CharacterEntity, uint>(tableName, "map_id");
            LastLogin = new Col<CharacterEntity, Timestamp>(tableName, "last_login");
            InCombat = new Col<CharacterEntity, bool>(tableName, "in_combat");
            RaceId = new Col<CharacterEntity, uint>(tableName, "race_id");
            IsRiding = new Col<CharacterEntity, bool>(tableName, "is_riding");
        }
    }

    public sealed class CharacterLoggedOutIxCols
    {
        public IxCol<CharacterEntity, uint> Id { get; }
        public IxCol<CharacterEntity, SpacetimeDB.Identity> Identity { get; }
        public IxCol<CharacterEntity, string> Name { get; }

        public CharacterLoggedOutIxCols(string tableName) {
            Id = new IxCol<CharacterEntity, uint>(tableName, "id");
            Identity = new IxCol<CharacterEntity, SpacetimeDB.Identity>(tableName, "identity");
            Name = new IxCol<CharacterEntity, string>(tableName, "name");
        }
    }
}
