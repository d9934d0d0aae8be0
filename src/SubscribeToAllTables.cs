/*
 * Builds typed subscriptions over the database tables. From offers one factory per table, each
 * returning a Table that pairs the table's SQL name with column and indexed-column helpers built
 * for that same name. TypedSubscriptionBuilder collects callbacks and queries. Each AddQuery runs
 * the caller's lambda against a fresh QueryBuilder, converts the result to SQL and appends it.
 * Subscribe passes the connection, the combined callbacks and a copy of the SQL list to a new
 * SubscriptionHandle. Queries and callbacks must therefore be added before Subscribe, because
 * later additions do not reach a handle that already exists.
 */
#nullable enable

using System;
using System.Collections.Generic;

namespace SpacetimeDB.Types
{
    /// <summary>
    /// Holds no state. Every method allocates a new Table and two helper objects per call, so a
    /// caller can keep and reuse the result.
    /// </summary>
    public sealed class From
    {
        /// <summary>
        /// Every method below follows this pattern: the same name literal goes to the Table and to
        /// both column helpers. All three must be edited together, or the helpers would be tied to
        /// a different name than the table.
        /// </summary>
        public Table<AppearanceCatalogEntity, AppearanceCatalogCols, AppearanceCatalogIxCols> AppearanceCatalog() => new(
            "appearance_catalog",
            new AppearanceCatalogCols("appearance_catalog"),
            new AppearanceCatalogIxCols("appearance_catalog")
        );

        /// <summary>
        /// The row type and both helper types share the BuffDefinition prefix, as most entries here
        /// do.
        /// </summary>
        public Table<BuffDefinition, BuffDefinitionCols, BuffDefinitionIxCols> BuffDefinition() => new(
            "buff_definition",
            new BuffDefinitionCols("buff_definition"),
            new BuffDefinitionIxCols("buff_definition")
        );

        /// <summary>
        /// The CharacterEntity row type is shared with CharacterLoggedOut; only the table name and
        /// the helper types differ.
        /// </summary>
        public Table<CharacterEntity, CharacterCols, CharacterIxCols> Character() => new(
            "character",
            new CharacterCols("character"),
            new CharacterIxCols("character")
        );

        public Table<CharacterAppearanceEntity, CharacterAppearanceCols, CharacterAppearanceIxCols> CharacterAppearance() => new(
            "character_appearance",
            new CharacterAppearanceCols("character_appearance"),
            new CharacterAppearanceIxCols("character_appearance")
        );

        public Table<CharacterBestiaryEntity, CharacterBestiaryCols, CharacterBestiaryIxCols> CharacterBestiary() => new(
            "character_bestiary",
            new CharacterBestiaryCols("character_bestiary"),
            new CharacterBestiaryIxCols("character_bestiary")
        );

        /// <summary>
        /// One of several character_ tables that each have their own row type and helpers.
        /// </summary>
        public Table<CharacterCompletedQuestEntity, CharacterCompletedQuestCols, CharacterCompletedQuestIxCols> CharacterCompletedQuest() => new(
            "character_completed_quest",
            new CharacterCompletedQuestCols("character_completed_quest"),
            new CharacterCompletedQuestIxCols("character_completed_quest")
        );

        public Table<CharacterDungeonCompletionEntity, CharacterDungeonCompletionCols, CharacterDungeonCompletionIxCols> CharacterDungeonCompletion() => new(
            "character_dungeon_completion",
            new CharacterDungeonCompletionCols("character_dungeon_completion"),
            new CharacterDungeonCompletionIxCols("character_dungeon_completion")
        );

        public Table<CharacterEncounterCompletionEntity, CharacterEncounterCompletionCols, CharacterEncounterCompletionIxCols> CharacterEncounterCompletion() => new(
            "character_encounter_completion",
            new CharacterEncounterCompletionCols("character_encounter_completion"),
            new CharacterEncounterCompletionIxCols("character_encounter_completion")
        );

        public Table<CharacterEquipmentStatsEntity, CharacterEquipmentStatsCols, CharacterEquipmentStatsIxCols> CharacterEquipmentStats() => new(
            "character_equipment_stats",
            new CharacterEquipmentStatsCols("character_equipment_stats"),
            new CharacterEquipmentStatsIxCols("character_equipment_stats")
        );

        /// <summary>
        /// The row type is CharacterInventoryView while the helpers are named CharacterInventory,
        /// so the row and helper names do not match here.
        /// </summary>
        public Table<CharacterInventoryView, CharacterInventoryCols, CharacterInventoryIxCols> CharacterInventory() => new(
            "character_inventory",
            new CharacterInventoryCols("character_inventory"),
            new CharacterInventoryIxCols("character_inventory")
        );

        public Table<CharacterKnownSpellEntity, CharacterKnownSpellCols, CharacterKnownSpellIxCols> CharacterKnownSpell() => new(
            "character_known_spell",
            new CharacterKnownSpellCols("character_known_spell"),
            new CharacterKnownSpellIxCols("character_known_spell")
        );

        /// <summary>
        /// Uses the same row type as Character under a different table name, so queries built from
        /// it target character_logged_out.
        /// </summary>
        public Table<CharacterEntity, CharacterLoggedOutCols, CharacterLoggedOutIxCols> CharacterLoggedOut() => new(
            "character_logged_out",
            new CharacterLoggedOutCols("character_logged_out"),
            new CharacterLoggedOutIxCols("character_logged_out")
        );

        public Table<CharacterPositionEntity, CharacterPositionCols, CharacterPositionIxCols> CharacterPosition() => new(
            "character_position",
            new CharacterPositionCols("character_position"),
            new CharacterPositionIxCols("character_position")
        );

        public Table<CharacterQuestEntity, CharacterQuestCols, CharacterQuestIxCols> CharacterQuest() => new(
            "character_quest",
            new CharacterQuestCols("character_quest"),
            new CharacterQuestIxCols("character_quest")
        );

        public Table<CharacterStatsEntity, CharacterStatsCols, CharacterStatsIxCols> CharacterStats() => new(
            "character_stats",
            new CharacterStatsCols("character_stats"),
            new CharacterStatsIxCols("character_stats")
        );

        public Table<CharacterVitalsEntity, CharacterVitalsCols, CharacterVitalsIxCols> CharacterVitals() => new(
            "character_vitals",
            new CharacterVitalsCols("character_vitals"),
            new CharacterVitalsIxCols("character_vitals")
        );

        /// <summary>
        /// Produces ChatPublicMessage rows; private messages come through MyChat with a separate
        /// row type.
        /// </summary>
        public Table<ChatPublicMessage, ChatPublicCols, ChatPublicIxCols> ChatPublic() => new(
            "chat_public",
            new ChatPublicCols("chat_public"),
            new ChatPublicIxCols("chat_public")
        );

        /// <summary>
        /// Combat uses CombatEntity rows, while the CombatEntity method below uses
        /// CombatEntityEntity, so method names and row type names do not line up.
        /// </summary>
        public Table<CombatEntity, CombatCols, CombatIxCols> Combat() => new(
            "combat",
            new CombatCols("combat"),
            new CombatIxCols("combat")
        );

        public Table<CombatAction, CombatActionCols, CombatActionIxCols> CombatAction() => new(
            "combat_action",
            new CombatActionCols("combat_action"),
            new CombatActionIxCols("combat_action")
        );

        public Table<CombatActionResult, CombatActionResultCols, CombatActionResultIxCols> CombatActionResult() => new(
            "combat_action_result",
            new CombatActionResultCols("combat_action_result"),
            new CombatActionResultIxCols("combat_action_result")
        );

        /// <summary>
        /// The three combat_archive tables each have a distinct row type: action, participant and
        /// snapshot.
        /// </summary>
        public Table<CombatArchiveAction, CombatArchiveActionCols, CombatArchiveActionIxCols> CombatArchiveAction() => new(
            "combat_archive_action",
            new CombatArchiveActionCols("combat_archive_action"),
            new CombatArchiveActionIxCols("combat_archive_action")
        );

        public Table<CombatArchiveParticipant, CombatArchiveParticipantCols, CombatArchiveParticipantIxCols> CombatArchiveParticipant() => new(
            "combat_archive_participant",
            new CombatArchiveParticipantCols("combat_archive_participant"),
            new CombatArchiveParticipantIxCols("combat_archive_participant")
        );

        public Table<CombatArchiveSnapshot, CombatArchiveSnapshotCols, CombatArchiveSnapshotIxCols> CombatArchiveSnapshot() => new(
            "combat_archive_snapshot",
            new CombatArchiveSnapshotCols("combat_archive_snapshot"),
            new CombatArchiveSnapshotIxCols("combat_archive_snapshot")
        );

        public Table<CombatBuff, CombatBuffCols, CombatBuffIxCols> CombatBuff() => new(
            "combat_buff",
            new CombatBuffCols("combat_buff"),
            new CombatBuffIxCols("combat_buff")
        );

        /// <summary>
        /// The row type here is CombatEntityEntity, not the CombatEntity type that the Combat
        /// method returns.
        /// </summary>
        public Table<CombatEntityEntity, CombatEntityCols, CombatEntityIxCols> CombatEntity() => new(
            "combat_entity",
            new CombatEntityCols("combat_entity"),
            new CombatEntityIxCols("combat_entity")
        );

        public Table<CombatEntityStats, CombatEntityStatsCols, CombatEntityStatsIxCols> CombatEntityStats() => new(
            "combat_entity_stats",
            new CombatEntityStatsCols("combat_entity_stats"),
            new CombatEntityStatsIxCols("combat_entity_stats")
        );

        public Table<CombatGridCell, CombatGridCellCols, CombatGridCellIxCols> CombatGridCell() => new(
            "combat_grid_cell",
            new CombatGridCellCols("combat_grid_cell"),
            new CombatGridCellIxCols("combat_grid_cell")
        );

        public Table<CombatLoot, CombatLootCols, CombatLootIxCols> CombatLoot() => new(
            "combat_loot",
            new CombatLootCols("combat_loot"),
            new CombatLootIxCols("combat_loot")
        );

        /// <summary>
        /// Uses the same three-part construction as every entry, with the row type taken directly
        /// from the method name.
        /// </summary>
        public Table<CombatReplaySeed, CombatReplaySeedCols, CombatReplaySeedIxCols> CombatReplaySeed() => new(
            "combat_replay_seed",
            new CombatReplaySeedCols("combat_replay_seed"),
            new CombatReplaySeedIxCols("combat_replay_seed")
        );

        public Table<CombatResult, CombatResultCols, CombatResultIxCols> CombatResult() => new(
            "combat_result",
            new CombatResultCols("combat_result"),
            new CombatResultIxCols("combat_result")
        );

        public Table<CombatSpawnCell, CombatSpawnCellCols, CombatSpawnCellIxCols> CombatSpawnCell() => new(
            "combat_spawn_cell",
            new CombatSpawnCellCols("combat_spawn_cell"),
            new CombatSpawnCellIxCols("combat_spawn_cell")
        );

        public Table<CombatSpellCooldown, CombatSpellCooldownCols, CombatSpellCooldownIxCols> CombatSpellCooldown() => new(
            "combat_spell_cooldown",
            new CombatSpellCooldownCols("combat_spell_cooldown"),
            new CombatSpellCooldownIxCols("combat_spell_cooldown")
        );

        public Table<CombatTeamEntity, CombatTeamCols, CombatTeamIxCols> CombatTeam() => new(
            "combat_team",
            new CombatTeamCols("combat_team"),
            new CombatTeamIxCols("combat_team")
        );

        public Table<CombatXpReward, CombatXpRewardCols, CombatXpRewardIxCols> CombatXpReward() => new(
            "combat_xp_reward",
            new CombatXpRewardCols("combat_xp_reward"),
            new CombatXpRewardIxCols("combat_xp_reward")
        );

        /// <summary>
        /// Currency serves as both the method name and the row type.
        /// </summary>
        public Table<Currency, CurrencyCols, CurrencyIxCols> Currency() => new(
            "currency",
            new CurrencyCols("currency"),
            new CurrencyIxCols("currency")
        );

        public Table<DialogueDefinitionEntity, DialogueDefinitionCols, DialogueDefinitionIxCols> DialogueDefinition() => new(
            "dialogue_definition",
            new DialogueDefinitionCols("dialogue_definition"),
            new DialogueDefinitionIxCols("dialogue_definition")
        );

        public Table<DroppedItem, DroppedItemCols, DroppedItemIxCols> DroppedItem() => new(
            "dropped_item",
            new DroppedItemCols("dropped_item"),
            new DroppedItemIxCols("dropped_item")
        );

        public Table<DuelInviteEntity, DuelInviteCols, DuelInviteIxCols> DuelInvite() => new(
            "duel_invite",
            new DuelInviteCols("duel_invite"),
            new DuelInviteIxCols("duel_invite")
        );

        public Table<DungeonDefinitionEntity, DungeonDefinitionCols, DungeonDefinitionIxCols> DungeonDefinition() => new(
            "dungeon_definition",
            new DungeonDefinitionCols("dungeon_definition"),
            new DungeonDefinitionIxCols("dungeon_definition")
        );

        public Table<EquippedItem, EquippedItemCols, EquippedItemIxCols> EquippedItem() => new(
            "equipped_item",
            new EquippedItemCols("equipped_item"),
            new EquippedItemIxCols("equipped_item")
        );

        public Table<ExchangeEntity, ExchangeCols, ExchangeIxCols> Exchange() => new(
            "exchange",
            new ExchangeCols("exchange"),
            new ExchangeIxCols("exchange")
        );

        public Table<ExchangeItem, ExchangeItemCols, ExchangeItemIxCols> ExchangeItem() => new(
            "exchange_item",
            new ExchangeItemCols("exchange_item"),
            new ExchangeItemIxCols("exchange_item")
        );

        /// <summary>
        /// ExchangeItemsView and InventoryItemsView share the ItemDetailsView row type; the table
        /// names and helper types tell them apart.
        /// </summary>
        public Table<ItemDetailsView, ExchangeItemsViewCols, ExchangeItemsViewIxCols> ExchangeItemsView() => new(
            "exchange_items_view",
            new ExchangeItemsViewCols("exchange_items_view"),
            new ExchangeItemsViewIxCols("exchange_items_view")
        );

        public Table<FixedMobGroupPlacement, FixedMobGroupPlacementCols, FixedMobGroupPlacementIxCols> FixedMobGroupPlacement() => new(
            "fixed_mob_group_placement",
            new FixedMobGroupPlacementCols("fixed_mob_group_placement"),
            new FixedMobGroupPlacementIxCols("fixed_mob_group_placement")
        );

        public Table<InventoryItem, InventoryItemCols, InventoryItemIxCols> InventoryItem() => new(
            "inventory_item",
            new InventoryItemCols("inventory_item"),
            new InventoryItemIxCols("inventory_item")
        );

        /// <summary>
        /// The second table with ItemDetailsView rows, alongside ExchangeItemsView.
        /// </summary>
        public Table<ItemDetailsView, InventoryItemsViewCols, InventoryItemsViewIxCols> InventoryItemsView() => new(
            "inventory_items_view",
            new InventoryItemsViewCols("inventory_items_view"),
            new InventoryItemsViewIxCols("inventory_items_view")
        );

        public Table<ItemDefinition, ItemDefinitionCols, ItemDefinitionIxCols> ItemDefinition() => new(
            "item_definition",
            new ItemDefinitionCols("item_definition"),
            new ItemDefinitionIxCols("item_definition")
        );

        public Table<ItemSet, ItemSetCols, ItemSetIxCols> ItemSet() => new(
            "item_set",
            new ItemSetCols("item_set"),
            new ItemSetIxCols("item_set")
        );

        public Table<ItemSetBonus, ItemSetBonusCols, ItemSetBonusIxCols> ItemSetBonus() => new(
            "item_set_bonus",
            new ItemSetBonusCols("item_set_bonus"),
            new ItemSetBonusIxCols("item_set_bonus")
        );

        public Table<MapEntity, MapCols, MapIxCols> Map() => new(
            "map",
            new MapCols("map"),
            new MapIxCols("map")
        );

        public Table<MapDoorEntity, MapDoorCols, MapDoorIxCols> MapDoor() => new(
            "map_door",
            new MapDoorCols("map_door"),
            new MapDoorIxCols("map_door")
        );

        public Table<MapGridTemplate, MapGridTemplateCols, MapGridTemplateIxCols> MapGridTemplate() => new(
            "map_grid_template",
            new MapGridTemplateCols("map_grid_template"),
            new MapGridTemplateIxCols("map_grid_template")
        );

        public Table<MapMobSpawn, MapMobSpawnCols, MapMobSpawnIxCols> MapMobSpawn() => new(
            "map_mob_spawn",
            new MapMobSpawnCols("map_mob_spawn"),
            new MapMobSpawnIxCols("map_mob_spawn")
        );

        public Table<MapSpawnProfile, MapSpawnProfileCols, MapSpawnProfileIxCols> MapSpawnProfile() => new(
            "map_spawn_profile",
            new MapSpawnProfileCols("map_spawn_profile"),
            new MapSpawnProfileIxCols("map_spawn_profile")
        );

        public Table<MapWaypointEntity, MapWaypointCols, MapWaypointIxCols> MapWaypoint() => new(
            "map_waypoint",
            new MapWaypointCols("map_waypoint"),
            new MapWaypointIxCols("map_waypoint")
        );

        /// <summary>
        /// Market day stats and summaries have their own row types, separate from the listing rows.
        /// </summary>
        public Table<MarketItemDayStatEntity, MarketItemDayStatCols, MarketItemDayStatIxCols> MarketItemDayStat() => new(
            "market_item_day_stat",
            new MarketItemDayStatCols("market_item_day_stat"),
            new MarketItemDayStatIxCols("market_item_day_stat")
        );

        public Table<MarketItemSummaryEntity, MarketItemSummaryCols, MarketItemSummaryIxCols> MarketItemSummary() => new(
            "market_item_summary",
            new MarketItemSummaryCols("market_item_summary"),
            new MarketItemSummaryIxCols("market_item_summary")
        );

        public Table<MarketListingEntity, MarketListingCols, MarketListingIxCols> MarketListing() => new(
            "market_listing",
            new MarketListingCols("market_listing"),
            new MarketListingIxCols("market_listing")
        );

        public Table<MobDefinition, MobDefinitionCols, MobDefinitionIxCols> MobDefinition() => new(
            "mob_definition",
            new MobDefinitionCols("mob_definition"),
            new MobDefinitionIxCols("mob_definition")
        );

        public Table<MobGroup, MobGroupCols, MobGroupIxCols> MobGroup() => new(
            "mob_group",
            new MobGroupCols("mob_group"),
            new MobGroupIxCols("mob_group")
        );

        public Table<MobLootTable, MobLootTableCols, MobLootTableIxCols> MobLootTable() => new(
            "mob_loot_table",
            new MobLootTableCols("mob_loot_table"),
            new MobLootTableIxCols("mob_loot_table")
        );

        public Table<MobSpell, MobSpellCols, MobSpellIxCols> MobSpell() => new(
            "mob_spell",
            new MobSpellCols("mob_spell"),
            new MobSpellIxCols("mob_spell")
        );

        /// <summary>
        /// Produces ChatPrivateMessage rows, distinct from the ChatPublic row type.
        /// </summary>
        public Table<ChatPrivateMessage, MyChatCols, MyChatIxCols> MyChat() => new(
            "my_chat",
            new MyChatCols("my_chat"),
            new MyChatIxCols("my_chat")
        );

        /// <summary>
        /// Reuses the MarketListingEntity row type of MarketListing under the my_market_listings
        /// name.
        /// </summary>
        public Table<MarketListingEntity, MyMarketListingsCols, MyMarketListingsIxCols> MyMarketListings() => new(
            "my_market_listings",
            new MyMarketListingsCols("my_market_listings"),
            new MyMarketListingsIxCols("my_market_listings")
        );

        public Table<NpcDefinitionEntity, NpcDefinitionCols, NpcDefinitionIxCols> NpcDefinition() => new(
            "npc_definition",
            new NpcDefinitionCols("npc_definition"),
            new NpcDefinitionIxCols("npc_definition")
        );

        public Table<NpcEncounterEntity, NpcEncounterCols, NpcEncounterIxCols> NpcEncounter() => new(
            "npc_encounter",
            new NpcEncounterCols("npc_encounter"),
            new NpcEncounterIxCols("npc_encounter")
        );

        public Table<NpcShopItemEntity, NpcShopItemCols, NpcShopItemIxCols> NpcShopItem() => new(
            "npc_shop_item",
            new NpcShopItemCols("npc_shop_item"),
            new NpcShopItemIxCols("npc_shop_item")
        );

        public Table<PartyEntity, PartyCols, PartyIxCols> Party() => new(
            "party",
            new PartyCols("party"),
            new PartyIxCols("party")
        );

        public Table<PartyInviteEntity, PartyInviteCols, PartyInviteIxCols> PartyInvite() => new(
            "party_invite",
            new PartyInviteCols("party_invite"),
            new PartyInviteIxCols("party_invite")
        );

        public Table<PartyMemberEntity, PartyMemberCols, PartyMemberIxCols> PartyMember() => new(
            "party_member",
            new PartyMemberCols("party_member"),
            new PartyMemberIxCols("party_member")
        );

        /// <summary>
        /// Quest definitions and objective progress are separate tables with their own row types.
        /// </summary>
        public Table<QuestDefinitionEntity, QuestDefinitionCols, QuestDefinitionIxCols> QuestDefinition() => new(
            "quest_definition",
            new QuestDefinitionCols("quest_definition"),
            new QuestDefinitionIxCols("quest_definition")
        );

        public Table<QuestObjectiveProgressEntity, QuestObjectiveProgressCols, QuestObjectiveProgressIxCols> QuestObjectiveProgress() => new(
            "quest_objective_progress",
            new QuestObjectiveProgressCols("quest_objective_progress"),
            new QuestObjectiveProgressIxCols("quest_objective_progress")
        );

        public Table<SpellDefinition, SpellDefinitionCols, SpellDefinitionIxCols> SpellDefinition() => new(
            "spell_definition",
            new SpellDefinitionCols("spell_definition"),
            new SpellDefinitionIxCols("spell_definition")
        );

        public Table<SpellEffect, SpellEffectCols, SpellEffectIxCols> SpellEffect() => new(
            "spell_effect",
            new SpellEffectCols("spell_effect"),
            new SpellEffectIxCols("spell_effect")
        );

        /// <summary>
        /// User serves as both the method name and its row type.
        /// </summary>
        public Table<User, UserCols, UserIxCols> User() => new(
            "user",
            new UserCols("user"),
            new UserIxCols("user")
        );

        public Table<WorldObjectDefinitionEntity, WorldObjectDefinitionCols, WorldObjectDefinitionIxCols> WorldObjectDefinition() => new(
            "world_object_definition",
            new WorldObjectDefinitionCols("world_object_definition"),
            new WorldObjectDefinitionIxCols("world_object_definition")
        );

        /// <summary>
        /// The last factory. Like the rest it takes no arguments and returns a fresh Table on every
        /// call.
        /// </summary>
        public Table<ZoneDefinition, ZoneDefinitionCols, ZoneDefinitionIxCols> ZoneDefinition() => new(
            "zone_definition",
            new ZoneDefinitionCols("zone_definition"),
            new ZoneDefinitionIxCols("zone_definition")
        );
    }

    /// <summary>
    /// Collects callbacks and SQL query strings, then creates a SubscriptionHandle. Its methods
    /// return this so calls can be chained, and the builder stays usable after Subscribe.
    /// </summary>
    public sealed class TypedSubscriptionBuilder
    {
        /// <summary>
        /// The connection given to every handle this builder creates; it is set once in the
        /// constructor.
        /// </summary>
        private readonly IDbConnection conn;
        /// <summary>
        /// Starts as the callback from the constructor, which may be null, and grows by delegate
        /// combination. It is not readonly because OnApplied reassigns it.
        /// </summary>
        private Action<SubscriptionEventContext>? Applied;
        /// <summary>
        /// Works like Applied, but for error callbacks.
        /// </summary>
        private Action<ErrorContext, Exception>? Error;

        /// <summary>
        /// Holds SQL text in the order AddQuery was called, and duplicates are kept.
        /// </summary>
        private readonly List<string> querySqls = new();

        /// <summary>
        /// Either callback may be null. Later additions still work, because += on a null delegate
        /// yields just the added callback.
        /// </summary>
        internal TypedSubscriptionBuilder(
            IDbConnection conn,
            Action<SubscriptionEventContext>? applied,
            Action<ErrorContext, Exception>? error
        )
        {
            this.conn = conn;
            this.Applied = applied;
            this.Error = error;
        }

        public TypedSubscriptionBuilder OnApplied(Action<SubscriptionEventContext> callback)
        {
            // += creates a new combined delegate. The constructor's callback, if any, runs first,
            // then the others in the order they were added.
            Applied += callback;
            return this;
        }

        public TypedSubscriptionBuilder OnError(Action<ErrorContext, Exception> callback)
        {
            // Combined the same way as OnApplied, so every registered error callback runs, in
            // registration order.
            Error += callback;
            return this;
        }

        /// <summary>
        /// TRow only types the lambda's result; once the query is turned into SQL, the row type is
        /// no longer kept.
        /// </summary>
        public TypedSubscriptionBuilder AddQuery<TRow>(Func<QueryBuilder, IQuery<TRow>> build)
        {
            // A new QueryBuilder is made for each query, so nothing built for one query carries
            // into the next.
            var qb = new QueryBuilder();
            // If build throws, the exception leaves AddQuery and nothing is appended.
            querySqls.Add(build(qb).ToSql());
            return this;
        }

        /// <summary>
        /// Can be called more than once. Each call creates a separate handle with the queries and
        /// callbacks collected so far.
        /// </summary>
        public SubscriptionHandle Subscribe()
        {
            // ToArray copies the list and delegates are immutable, so queries or callbacks added
            // after this call do not reach the returned handle. With no AddQuery calls, an empty
            // array is passed on and is not rejected here.
            return new SubscriptionHandle(conn, Applied, Error, querySqls.ToArray());
        }
    }
}
