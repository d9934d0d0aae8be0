#nullable enable

using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatReplaySeedCols
    {
        public SpacetimeDB.Col<CombatReplaySeed, ulong> CombatId { get; }

        public SpacetimeDB.Col<CombatReplaySeed, ulong> InitialSeed { get; }

        public CombatReplaySeedCols(string tableName)
        {
            CombatId = new SpacetimeDB.Col<CombatReplaySeed, ulong>(tableName, "combat_id");
            InitialSeed = new SpacetimeDB.Col<CombatReplaySeed, ulong>(tableName, "initial_seed");
        }
    }

    public sealed class CombatReplaySeedIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatReplaySeed, ulong> CombatId { get; }

        public CombatReplaySeedIxCols(string tableName)
        {
            CombatId = new SpacetimeDB.IxCol<CombatReplaySeed, ulong>(tableName, "combat_id");
        }
    }
}
