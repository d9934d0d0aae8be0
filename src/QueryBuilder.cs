/*
 * Produces the SQL text for every table listed here, one query per table. Each query goes through
 * the same From accessor and ToSql call that callers can use on their own QueryBuilder instances.
 */
using SpacetimeDB;
using SpacetimeDB.ClientSDK;
using SpacetimeDB.BSATN;
using SpacetimeDB.Internal;
using Thread = System.Threading.Thread;
using ThreadStart = System.Threading.ThreadStart;

#nullable enable

namespace SpacetimeDB.Types
{
    /// <summary>
    /// Sealed and holding only From, so a QueryBuilder is just an entry point: pick a table
    /// accessor on From, then render it with ToSql.
    /// </summary>
    public sealed class QueryBuilder
    {
        /// <summary>
        /// Created by the property initializer and never replaced, since the property has no
        /// setter; each QueryBuilder therefore has its own From.
        /// </summary>
        public From From { get; } = new();
        /// <summary>
        /// Internal static helper that returns a new array on each call, so a caller that changes
        /// an element does not affect later calls. It takes no parameters, so its contents depend
        /// only on the From accessors listed.
        /// </summary>
        internal static string[] AllTablesSqlQueries()
        {
            // There are 77 entries, one per table accessor, in alphabetical order, and the array
            // keeps that order. Each line builds a new QueryBuilder instead of reusing one, so no
            // builder is shared between entries. A table accessor added to From is left out of the
            // returned array unless a matching line is added here. Names such as ExchangeItemsView
            // or MyChat are treated exactly like the others. For example, the fourth element is
            // the ToSql result of new QueryBuilder().From.CharacterAppearance().
            return new string[] {
                new QueryBuilder().From.AppearanceCatalog().ToSql(),
                new QueryBuilder().From.BuffDefinition().ToSql(),
                new QueryBuilder().From.Character().ToSql(),
                new QueryBuilder().From.CharacterAppearance().ToSql(),
                new QueryBuilder().From.CharacterBestiary().ToSql(),
                new QueryBuilder().From.CharacterCompletedQuest().ToSql(),
                new QueryBuilder().From.CharacterDungeonCompletion().ToSql(),
                new QueryBuilder().From.CharacterEncounterCompletion().ToSql(),
                new QueryBuilder().From.CharacterEquipmentStats().ToSql(),
                new QueryBuilder().From.CharacterInventory().ToSql(),
                new QueryBuilder().From.CharacterKnownSpell().ToSql(),
                new QueryBuilder().From.CharacterLoggedOut().ToSql(),
                new QueryBuilder().From.CharacterPosition().ToSql(),
                new QueryBuilder().From.CharacterQuest().ToSql(),
                new QueryBuilder().From.CharacterStats().ToSql(),
                new QueryBuilder().From.CharacterVitals().ToSql(),
                new QueryBuilder().From.ChatPublic().ToSql(),
                new QueryBuilder().From.Combat().ToSql(),
                new QueryBuilder().From.CombatAction().ToSql(),
                new QueryBuilder().From.CombatActionResult().ToSql(),
                new QueryBuilder().From.CombatArchiveAction().ToSql(),
                new QueryBuilder().From.CombatArchiveParticipant().ToSql(),
                new QueryBuilder().From.CombatArchiveSnapshot().ToSql(),
                new QueryBuilder().From.CombatBuff().ToSql(),
                new QueryBuilder().From.CombatEntity().ToSql(),
                new QueryBuilder().From.CombatEntityStats().ToSql(),
                new QueryBuilder().From.CombatGridCell().ToSql(),
                new QueryBuilder().From.CombatLoot().ToSql(),
                new QueryBuilder().From.CombatReplaySeed().ToSql(),
                new QueryBuilder().From.CombatResult().ToSql(),
                new QueryBuilder().From.CombatSpawnCell().ToSql(),
                new QueryBuilder().From.CombatSpellCooldown().ToSql(),
                new QueryBuilder().From.CombatTeam().ToSql(),
                new QueryBuilder().From.CombatXpReward().ToSql(),
                new QueryBuilder().From.Currency().ToSql(),
                new QueryBuilder().From.DialogueDefinition().ToSql(),
                new QueryBuilder().From.DroppedItem().ToSql(),
                new QueryBuilder().From.DuelInvite().ToSql(),
                new QueryBuilder().From.DungeonDefinition().ToSql(),
                new QueryBuilder().From.EquippedItem().ToSql(),
                new QueryBuilder().From.Exchange().ToSql(),
                new QueryBuilder().From.ExchangeItem().ToSql(),
                new QueryBuilder().From.ExchangeItemsView().ToSql(),
                new QueryBuilder().From.FixedMobGroupPlacement().ToSql(),
                new QueryBuilder().From.InventoryItem().ToSql(),
                new QueryBuilder().From.InventoryItemsView().ToSql(),
                new QueryBuilder().From.ItemDefinition().ToSql(),
                new QueryBuilder().From.ItemSet().ToSql(),
                new QueryBuilder().From.ItemSetBonus().ToSql(),
                new QueryBuilder().From.Map().ToSql(),
                new QueryBuilder().From.MapDoor().ToSql(),
                new QueryBuilder().From.MapGridTemplate().ToSql(),
                new QueryBuilder().From.MapMobSpawn().ToSql(),
                new QueryBuilder().From.MapSpawnProfile().ToSql(),
                new QueryBuilder().From.MapWaypoint().ToSql(),
                new QueryBuilder().From.MarketItemDayStat().ToSql(),
                new QueryBuilder().From.MarketItemSummary().ToSql(),
                new QueryBuilder().From.MarketListing().ToSql(),
                new QueryBuilder().From.MobDefinition().ToSql(),
                new QueryBuilder().From.MobGroup().ToSql(),
                new QueryBuilder().From.MobLootTable().ToSql(),
                new QueryBuilder().From.MobSpell().ToSql(),
                new QueryBuilder().From.MyChat().ToSql(),
                new QueryBuilder().From.MyMarketListings().ToSql(),
                new QueryBuilder().From.NpcDefinition().ToSql(),
                new QueryBuilder().From.NpcEncounter().ToSql(),
                new QueryBuilder().From.NpcShopItem().ToSql(),
                new QueryBuilder().From.Party().ToSql(),
                new QueryBuilder().From.PartyInvite().ToSql(),
                new QueryBuilder().From.PartyMember().ToSql(),
                new QueryBuilder().From.QuestDefinition().ToSql(),
                new QueryBuilder().From.QuestObjectiveProgress().ToSql(),
                new QueryBuilder().From.SpellDefinition().ToSql(),
                new QueryBuilder().From.SpellEffect().ToSql(),
                new QueryBuilder().From.User().ToSql(),
                new QueryBuilder().From.WorldObjectDefinition().ToSql(),
                new QueryBuilder().From.ZoneDefinition().ToSql(),
            };
        }
    }
}
