#nullable enable

using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatArchiveParticipantIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatArchiveParticipant, ulong> Id { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatArchiveParticipant, ulong> CombatId { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatArchiveParticipant, uint> CharacterId { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatArchiveParticipant, uint> FinishedDay { get; }

        public CombatArchiveParticipantIxCols(string tableName)
        {
            Id = new SpacetimeDB.IxCol<CombatArchiveParticipant, ulong>(tableName, "id");
            CombatId = new SpacetimeDB.IxCol<CombatArchiveParticipant, ulong>(tableName, "combat_id");
            CharacterId = new SpacetimeDB.IxCol<CombatArchiveParticipant, uint>(tableName, "character_id");
            FinishedDay = new SpacetimeDB.IxCol<CombatArchiveParticipant, uint>(tableName, "finished_day");
        }
    }
}
