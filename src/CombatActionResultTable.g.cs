#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatActionResultCols
    {
        public Col<CombatActionResult, ulong> ActionId { get; }
        public Col<CombatActionResult, ulong> CombatId { get; }
        public Col<CombatActionResult, uint> TurnIndex { get; }
        public Col<CombatActionResult, string> ResultPayload { get; }

        public CombatActionResultCols(string tableName) {
            ActionId = new Col<CombatActionResult, ulong>(tableName, "action_id");
            CombatId = new Col<CombatActionResult, ulong>(tableName, "combat_id");
            TurnIndex = new Col<CombatActionResult, uint>(tableName, "turn_index");
            ResultPayload = new Col<CombatActionResult, string>(tableName, "result_payload");
        }
    }

    public sealed class CombatActionResultIxCols
    {
        public IxCol<CombatActionResult, ulong> ActionId { get; }
        public IxCol<CombatActionResult, ulong> CombatId { get; }

        public CombatActionResultIxCols(string tableName) {
            ActionId = new IxCol<CombatActionResult, ulong>(tableName, "action_id");
            CombatId = new IxCol<CombatActionResult, ulong>(tableName, "combat_id");
        }
    }
}
