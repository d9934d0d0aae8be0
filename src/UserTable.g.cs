#nullable enable

using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class UserCols
    {
        public Col<User, Identity> Identity { get; }
        public Col<User, int> PlayerId { get; }
        public Col<User, string> Name { get; }

        public UserCols(string tableName)
        {
            Identity = new Col<User, Identity>(tableName, "identity");
            PlayerId = new Col<User, int>(tableName, "player_id");
            Name = new Col<User, string>(tableName, "name");
        }
    }

    public sealed class UserIxCols
    {
        public IxCol<User, Identity> Identity { get; }

        public IxCol<User, int> PlayerId { get; }

        public UserIxCols(string tableName)
        {
            Identity = new IxCol<User, Identity>(tableName, "identity");
            PlayerId = new IxCol<User, int>(tableName, "player_id");
        }
    }
}
