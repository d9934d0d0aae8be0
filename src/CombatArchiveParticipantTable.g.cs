#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatArchiveParticipantCols
    {
        public Col<CombatArchiveParticipant, ulong> Id { get; }
        public Col<CombatArchiveParticipant, ulong> CombatId { get; }
        public Col<CombatArchiveParticipant, uint> CharacterId { get; }
        public Col<CombatArchiveParticipant, TeamSide> Team { get; }
        public Col<CombatArchiveParticipant, bool> Won { get; }
        public Col<CombatArchiveParticipant, ulong> XpGained { get; }
        public Col<CombatArchiveParticipant, ulong> KomasGained { get; }
        public Col<CombatArchiveParticipant, uint> FinishedDay { get; }

        public CombatArchiveParticipantCols(string tableName) {
            Id = new Col<CombatArchiveParticipant, ulong>(tableName, "id");
            CombatId = new Col<CombatArchiveParticipant, ulong>(tableName, "combat_id");
            CharacterId = new Col<CombatArchiveParticipant, uint>(tableName, "character_id");
            Team = new Col<CombatArchiveParticipant, TeamSide>(tableName, "team");
            Won = new Col<CombatArchiveParticipant, bool>(tableName, "won");
            XpGained = new Col<CombatArchiveParticipant, ulong>(tableName, "xp_gained");
            KomasGained = new Col<CombatArchiveParticipant, ulong>(tableName, "komas_gained");
            FinishedDay = new Col<CombatArchiveParticipant, uint>(tableName, "finished_day");
        }
    }
}
