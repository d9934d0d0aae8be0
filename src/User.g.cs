#nullable enable

using System;
using System.Runtime.Serialization;
using SpacetimeDB;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class User
    {
        [DataMember(Name = "identity")]
        public Identity Identity;
        [DataMember(Name = "player_id")]
        public int PlayerId;
        [DataMember(Name = "name")]
        public string Name;

        public User(
            Identity Identity,
            int PlayerId,
            string Name
        )
        {
            this.Identity = Identity;
            this.PlayerId = PlayerId;
            this.Name = Name;
        }

        public User()
        {
            this.Name = "";
        }
    }
}
