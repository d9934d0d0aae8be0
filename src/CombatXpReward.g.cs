#nullable enable

using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatXpRewardCols
    {
        public SpacetimeDB.Col<CombatXpReward, ulong> Id { get; }

        public SpacetimeDB.Col<CombatXpReward, ulong> CombatId { get; }

        public SpacetimeDB.Col<CombatXpReward, uint> CharacterId { get; }

        public SpacetimeDB.Col<CombatXpReward, ulong> XpGained { get; }

        public SpacetimeDB.Col<CombatXpReward, ulong> KomasGained { get; }

        public SpacetimeDB.Col<CombatXpReward, bool> Applied { get; }

        public CombatXpRewardCols(string tableName)
        {
            Id = new SpacetimeDB.Col<CombatXpReward, ulong>(tableName, "id");
            CombatId = new SpacetimeDB.Col<CombatXpReward, ulong>(tableName, "combat_id");
            CharacterId = new SpacetimeDB.Col<CombatXpReward, uint>(tableName, "character_id");
            XpGained = new SpacetimeDB.Col<CombatXpReward, ulong>(tableName, "xp_gained");
            KomasGained = new SpacetimeDB.Col<CombatXpReward, ulong>(tableName, "komas_gained");
            Applied = new SpacetimeDB.Col<CombatXpReward, bool>(tableName, "applied");
        }
    }

    public sealed class CombatXpRewardIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatXpReward, ulong> Id { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatXpReward, ulong> CombatId { get; }

        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatXpReward, uint> CharacterId { get; }

        public CombatXpRewardIxCols(string tableName)
        {
            Id = new SpacetimeDB.IxCol<CombatXpReward, ulong>(tableName, "id");
            CombatId = new SpacetimeDB.IxCol<CombatXpReward, ulong>(tableName, "combat_id");
            CharacterId = new SpacetimeDB.IxCol<CombatXpReward, uint>(tableName, "character_id");
        }
    }
}
