#nullable enable

using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class DuelInviteCols
    {
        public SpacetimeDB.Col<DuelInviteEntity, uint> Id { get; }

        public SpacetimeDB.Col<DuelInviteEntity, SpacetimeDB.Identity> ChallengerIdentity { get; }

        public SpacetimeDB.Col<DuelInviteEntity, SpacetimeDB.Identity> ChallengedIdentity { get; }

        public SpacetimeDB.Col<DuelInviteEntity, ulong> ScheduledId { get; }

        public DuelInviteCols(string tableName)
        {
            Id = new SpacetimeDB.Col<DuelInviteEntity, uint>(tableName, "id");
            ChallengerIdentity = new SpacetimeDB.Col<DuelInviteEntity, SpacetimeDB.Identity>(tableName, "challenger_identity");
            ChallengedIdentity = new SpacetimeDB.Col<DuelInviteEntity, SpacetimeDB.Identity>(tableName, "challenged_identity");
            ScheduledId = new SpacetimeDB.Col<DuelInviteEntity, ulong>(tableName, "scheduled_id");
        }
    }

    public sealed class DuelInviteIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<DuelInviteEntity, uint> Id { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<DuelInviteEntity, SpacetimeDB.Identity> ChallengerIdentity { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<DuelInviteEntity, SpacetimeDB.Identity> ChallengedIdentity { get; }

        public DuelInviteIxCols(string tableName)
        {
            Id = new SpacetimeDB.IxCol<DuelInviteEntity, uint>(tableName, "id");
            ChallengerIdentity = new SpacetimeDB.IxCol<DuelInviteEntity, SpacetimeDB.Identity>(tableName, "challenger_identity");
            ChallengedIdentity = new SpacetimeDB.IxCol<DuelInviteEntity, SpacetimeDB.Identity>(tableName, "challenged_identity");
        }
    }
}
