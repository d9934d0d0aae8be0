/*
 * Sets up the client-side registry of remote tables: one RemoteTables object owns a typed handle
 * per server table, and each handle names its table and, for most tables, exposes index objects
 * that pull a key out of a row. The RemoteTables constructor builds every handle from one
 * DbConnection and passes each to AddTable on the base class, so the public fields and the
 * registered set are the same instances. Inside each handle, base(conn) runs before the index
 * fields are created, and each index is handed its owning handle. GetPrimaryKey overrides tell the
 * base class which row field identifies a row; four handles declare no indexes and no such
 * override.
 */
namespace SpacetimeDB.Types
{
    using System.Runtime.CompilerServices;
    using SpacetimeDB.ClientApi;

    /// <summary>
    /// Sealed, with every handle held in a public readonly field that is set once in the
    /// constructor, so a handle reference taken from this object stays the same for the object's
    /// whole life.
    /// </summary>
    public sealed class RemoteTables : RemoteTablesBase
    {
        /// <summary>
        /// Fields are listed alphabetically, in the same order as the AddTable calls below; adding
        /// a table means adding a field here, a nested handle class and an AddTable line together.
        /// </summary>
        public readonly RemoteTables.AppearanceCatalogHandle AppearanceCatalog;
        
        public readonly RemoteTables.BuffDefinitionHandle BuffDefinition;
        
        /// <summary>
        /// Holds rows of type CharacterEntity, the same row type as CharacterLoggedOut below; the
        /// two are separate handle objects told apart only by their remote table names.
        /// </summary>
        public readonly RemoteTables.CharacterHandle Character;
        
        public readonly RemoteTables.CharacterAppearanceHandle CharacterAppearance;
        
        public readonly RemoteTables.CharacterBestiaryHandle CharacterBestiary;
        
        public readonly RemoteTables.CharacterCompletedQuestHandle CharacterCompletedQuest;
        
        public readonly RemoteTables.CharacterDungeonCompletionHandle CharacterDungeonCompletion;
        
        public readonly RemoteTables.CharacterEncounterCompletionHandle CharacterEncounterCompletion;
        
        public readonly RemoteTables.CharacterEquipmentStatsHandle CharacterEquipmentStats;
        
        /// <summary>
        /// Holds CharacterInventoryView rows through a handle that declares no index, so this field
        /// offers no key lookup members of its own.
        /// </summary>
        public readonly RemoteTables.CharacterInventoryHandle CharacterInventory;
        
        public readonly RemoteTables.CharacterKnownSpellHandle CharacterKnownSpell;
        
        /// <summary>
        /// Shares the CharacterEntity row type with Character but is a distinct handle object
        /// registered under its own table name.
        /// </summary>
        public readonly RemoteTables.CharacterLoggedOutHandle CharacterLoggedOut;
        
        public readonly RemoteTables.CharacterPositionHandle CharacterPosition;
        
        public readonly RemoteTables.CharacterQuestHandle CharacterQuest;
        
        public readonly RemoteTables.CharacterStatsHandle CharacterStats;
        
        public readonly RemoteTables.CharacterVitalsHandle CharacterVitals;
        
        public readonly RemoteTables.ChatPublicHandle ChatPublic;
        
        /// <summary>
        /// Its row type is CombatEntity, while the CombatEntity field further down holds
        /// CombatEntityEntity rows; the similar names make it easy to edit the wrong one.
        /// </summary>
        public readonly RemoteTables.CombatHandle Combat;
        
        public readonly RemoteTables.CombatActionHandle CombatAction;
        
        public readonly RemoteTables.CombatActionResultHandle CombatActionResult;
        
        public readonly RemoteTables.CombatArchiveActionHandle CombatArchiveAction;
        
        public readonly RemoteTables.CombatArchiveParticipantHandle CombatArchiveParticipant;
        
        public readonly RemoteTables.CombatArchiveSnapshotHandle CombatArchiveSnapshot;
        
        public readonly RemoteTables.CombatBuffHandle CombatBuff;
        
        /// <summary>
        /// Holds CombatEntityEntity rows; not to be confused with the Combat field, whose row type
        /// is named CombatEntity.
        /// </summary>
        public readonly RemoteTables.CombatEntityHandle CombatEntity;
        
        public readonly RemoteTables.CombatEntityStatsHandle CombatEntityStats;
        
        public readonly RemoteTables.CombatGridCellHandle CombatGridCell;
        
        public readonly RemoteTables.CombatLootHandle CombatLoot;
        
        public readonly RemoteTables.CombatReplaySeedHandle CombatReplaySeed;
        
        public readonly RemoteTables.CombatResultHandle CombatResult;
        
        public readonly RemoteTables.CombatSpawnCellHandle CombatSpawnCell;
        
        public readonly RemoteTables.CombatSpellCooldownHandle CombatSpellCooldown;

        public readonly RemoteTables.CombatTeamHandle CombatTeam;

        public readonly RemoteTables.CombatXpRewardHandle CombatXpReward;

        public readonly RemoteTables.CurrencyHandle Currency;

        public readonly RemoteTables.DialogueDefinitionHandle DialogueDefinition;

        public readonly RemoteTables.DroppedItemHandle DroppedItem;

        public readonly RemoteTables.DuelInviteHandle DuelInvite;

        public readonly RemoteTables.DungeonDefinitionHandle DungeonDefinition;

        public readonly RemoteTables.EquippedItemHandle EquippedItem;

        public readonly RemoteTables.ExchangeHandle Exchange;

        public readonly RemoteTables.ExchangeItemHandle ExchangeItem;

        /// <summary>
        /// Uses the ItemDetailsView row type, also used by InventoryItemsView; neither of the two
        /// handles declares an index.
        /// </summary>
        public readonly RemoteTables.ExchangeItemsViewHandle ExchangeItemsView;

        public readonly RemoteTables.FixedMobGroupPlacementHandle FixedMobGroupPlacement;

        public readonly RemoteTables.InventoryItemHandle InventoryItem;

        /// <summary>
        /// Shares ItemDetailsView with ExchangeItemsView; the two differ only in the table name
        /// their handle reports.
        /// </summary>
        public readonly RemoteTables.InventoryItemsViewHandle InventoryItemsView;

        public readonly RemoteTables.ItemDefinitionHandle ItemDefinition;

        public readonly RemoteTables.ItemSetHandle ItemSet;

        public readonly RemoteTables.ItemSetBonusHandle ItemSetBonus;

        public readonly RemoteTables.MapHandle Map;

        public readonly RemoteTables.MapDoorHandle MapDoor;

        public readonly RemoteTables.MapGridTemplateHandle MapGridTemplate;

        public readonly RemoteTables.MapMobSpawnHandle MapMobSpawn;

        public readonly RemoteTables.MapSpawnProfileHandle MapSpawnProfile;

        public readonly RemoteTables.MapWaypointHandle MapWaypoint;

        public readonly RemoteTables.MarketItemDayStatHandle MarketItemDayStat;

        public readonly RemoteTables.MarketItemSummaryHandle MarketItemSummary;

        public readonly RemoteTables.MarketListingHandle MarketListing;

        public readonly RemoteTables.MobDefinitionHandle MobDefinition;

        public readonly RemoteTables.MobGroupHandle MobGroup;

        public readonly RemoteTables.MobLootTableHandle MobLootTable;

        public readonly RemoteTables.MobSpellHandle MobSpell;

        /// <summary>
        /// Holds ChatPrivateMessage rows, a different row type from the ChatPublicMessage rows
        /// behind ChatPublic.
        /// </summary>
        public readonly RemoteTables.MyChatHandle MyChat;

        /// <summary>
        /// Uses the MarketListingEntity row type like MarketListing, but its handle has no indexes
        /// and no primary key override, so it lacks the Id, seller and item lookups that
        /// MarketListing has.
        /// </summary>
        public readonly RemoteTables.MyMarketListingsHandle MyMarketListings;

        public readonly RemoteTables.NpcDefinitionHandle NpcDefinition;

        public readonly RemoteTables.NpcEncounterHandle NpcEncounter;

        public readonly RemoteTables.NpcShopItemHandle NpcShopItem;

        public readonly RemoteTables.PartyHandle Party;

        public readonly RemoteTables.PartyInviteHandle PartyInvite;

        public readonly RemoteTables.PartyMemberHandle PartyMember;

        public readonly RemoteTables.QuestDefinitionHandle QuestDefinition;

        public readonly RemoteTables.QuestObjectiveProgressHandle QuestObjectiveProgress;

        public readonly RemoteTables.SpellDefinitionHandle SpellDefinition;

        public readonly RemoteTables.SpellEffectHandle SpellEffect;

        /// <summary>
        /// The only handle here whose primary key is an Identity rather than a numeric id.
        /// </summary>
        public readonly RemoteTables.UserHandle User;

        public readonly RemoteTables.WorldObjectDefinitionHandle WorldObjectDefinition;

        public readonly RemoteTables.ZoneDefinitionHandle ZoneDefinition;
        
        /// <summary>
        /// Every handle gets the same connection. Inside each AddTable call the assignment both
        /// fills the readonly field and yields that same instance as the argument, so the
        /// registered table and the public field cannot refer to different objects.
        /// </summary>
        public RemoteTables(DbConnection conn)
        {
            // Target-typed new picks AppearanceCatalogHandle from the field's type; the handle
            // constructors are internal, so only code in this assembly can create them.
            AddTable(AppearanceCatalog = new(conn));
            AddTable(BuffDefinition = new(conn));
            AddTable(Character = new(conn));
            AddTable(CharacterAppearance = new(conn));
            AddTable(CharacterBestiary = new(conn));
            AddTable(CharacterCompletedQuest = new(conn));
            AddTable(CharacterDungeonCompletion = new(conn));
            AddTable(CharacterEncounterCompletion = new(conn));
            AddTable(CharacterEquipmentStats = new(conn));
            AddTable(CharacterInventory = new(conn));
            AddTable(CharacterKnownSpell = new(conn));
            // The logged-out handle is registered separately from Character even though both carry
            // CharacterEntity rows; each AddTable call registers its own instance.
            AddTable(CharacterLoggedOut = new(conn));
            AddTable(CharacterPosition = new(conn));
            AddTable(CharacterQuest = new(conn));
            AddTable(CharacterStats = new(conn));
            AddTable(CharacterVitals = new(conn));
            AddTable(ChatPublic = new(conn));
            AddTable(Combat = new(conn));
            AddTable(CombatAction = new(conn));
            AddTable(CombatActionResult = new(conn));
            AddTable(CombatArchiveAction = new(conn));
            AddTable(CombatArchiveParticipant = new(conn));
            AddTable(CombatArchiveSnapshot = new(conn));
            AddTable(CombatBuff = new(conn));
            AddTable(CombatEntity = new(conn));
            AddTable(CombatEntityStats = new(conn));
            AddTable(CombatGridCell = new(conn));
            AddTable(CombatLoot = new(conn));
            AddTable(CombatReplaySeed = new(conn));
            AddTable(CombatResult = new(conn));
            AddTable(CombatSpawnCell = new(conn));
            AddTable(CombatSpellCooldown = new(conn));
            AddTable(CombatTeam = new(conn));
            AddTable(CombatXpReward = new(conn));
            AddTable(Currency = new(conn));
            AddTable(DialogueDefinition = new(conn));
            AddTable(DroppedItem = new(conn));
            AddTable(DuelInvite = new(conn));
            AddTable(DungeonDefinition = new(conn));
            AddTable(EquippedItem = new(conn));
            AddTable(Exchange = new(conn));
            AddTable(ExchangeItem = new(conn));
            AddTable(ExchangeItemsView = new(conn));
            AddTable(FixedMobGroupPlacement = new(conn));
            AddTable(InventoryItem = new(conn));
            AddTable(InventoryItemsView = new(conn));
            AddTable(ItemDefinition = new(conn));
            AddTable(ItemSet = new(conn));
            AddTable(ItemSetBonus = new(conn));
            AddTable(Map = new(conn));
            AddTable(MapDoor = new(conn));
            AddTable(MapGridTemplate = new(conn));
            AddTable(MapMobSpawn = new(conn));
            AddTable(MapSpawnProfile = new(conn));
            AddTable(MapWaypoint = new(conn));
            AddTable(MarketItemDayStat = new(conn));
            AddTable(MarketItemSummary = new(conn));
            AddTable(MarketListing = new(conn));
            AddTable(MobDefinition = new(conn));
            AddTable(MobGroup = new(conn));
            AddTable(MobLootTable = new(conn));
            AddTable(MobSpell = new(conn));
            AddTable(MyChat = new(conn));
            AddTable(MyMarketListings = new(conn));
            AddTable(NpcDefinition = new(conn));
            AddTable(NpcEncounter = new(conn));
            AddTable(NpcShopItem = new(conn));
            AddTable(Party = new(conn));
            AddTable(PartyInvite = new(conn));
            AddTable(PartyMember = new(conn));
            AddTable(QuestDefinition = new(conn));
            AddTable(QuestObjectiveProgress = new(conn));
            AddTable(SpellDefinition = new(conn));
            AddTable(SpellEffect = new(conn));
            AddTable(User = new(conn));
            AddTable(WorldObjectDefinition = new(conn));
            // The last of 77 registrations; since each field is assigned a freshly created handle
            // above, none of the 77 fields is left null once the constructor returns.
            AddTable(ZoneDefinition = new(conn));
        }
        
        /// <summary>
        /// Handle for appearance_catalog, keyed by race rather than by a separate row id: RaceId is
        /// both the unique index key and the primary key, so a given RaceId value identifies at
        /// most one catalog row.
        /// </summary>
        public sealed class AppearanceCatalogHandle : RemoteTableHandle<EventContext, AppearanceCatalogEntity>
        {
            /// <summary>
            /// The server-side table name this handle binds to; it must match the server's table
            /// name exactly, underscores included.
            /// </summary>
            public override string RemoteTableName => "appearance_catalog";

            /// <summary>
            /// A unique index over uint keys; the base class gets each row's key by calling GetKey
            /// below, so a lookup by race value 4 finds the row whose RaceId is 4.
            /// </summary>
            public sealed class RaceIdUniqueIndex : RemoteTableHandle<EventContext, AppearanceCatalogEntity>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Reads RaceId, the same field GetPrimaryKey returns; changing one without the
                /// other would make the index key and the primary key disagree.
                /// </summary>
                protected override uint GetKey(AppearanceCatalogEntity row) => row.RaceId;
                
                /// <summary>
                /// Passes the owning handle up to the index base class, which is how the index
                /// reaches the handle's rows.
                /// </summary>
                public RaceIdUniqueIndex(RemoteTables.AppearanceCatalogHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.AppearanceCatalogHandle.RaceIdUniqueIndex RaceId;
            /// <summary>
            /// base(conn) runs before the body, so the handle exists in full when this is passed to
            /// the index constructor.
            /// </summary>
            internal AppearanceCatalogHandle(DbConnection conn) : base(conn)
            {
                RaceId = new(this);
            }

            /// <summary>
            /// Returning the uint as object boxes it; boxed uints compare by value, so two rows
            /// with RaceId 4 yield equal keys.
            /// </summary>
            protected override object GetPrimaryKey(AppearanceCatalogEntity row) => row.RaceId;
        }
        
        /// <summary>
        /// Handle for buff_definition, identified by a uint Id that serves as both the only index
        /// key and the primary key.
        /// </summary>
        public sealed class BuffDefinitionHandle : RemoteTableHandle<EventContext, BuffDefinition>
        {
            public override string RemoteTableName => "buff_definition";

            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, BuffDefinition>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// The key is the row's Id; the same field is returned by GetPrimaryKey, keeping
                /// index and primary key aligned.
                /// </summary>
                protected override uint GetKey(BuffDefinition row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.BuffDefinitionHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.BuffDefinitionHandle.IdUniqueIndex Id;
            internal BuffDefinitionHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
            }

            /// <summary>
            /// Primary key Id boxed as object; a row with Id 17 and another with Id 17 yield equal
            /// keys.
            /// </summary>
            protected override object GetPrimaryKey(BuffDefinition row) => row.Id;
        }
        
        /// <summary>
        /// Handle for the character table with four indexes: unique by Id and by Name, and B-tree
        /// by owning Identity and by MapId. The B-tree indexes allow several rows per key, for
        /// example several characters under one Identity or on one map.
        /// </summary>
        public sealed class CharacterHandle : RemoteTableHandle<EventContext, CharacterEntity>
        {
            /// <summary>
            /// Plain name "character"; CharacterLoggedOutHandle uses the same row type under
            /// "character_logged_out", and this string is what keeps the two handles apart.
            /// </summary>
            public override string RemoteTableName => "character";

            /// <summary>
            /// Unique over the uint Id, so a key matches at most one character row.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CharacterEntity>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(CharacterEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CharacterHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// A B-tree index over Identity values rather than numbers; because it is not unique,
            /// one Identity key can match more than one character row.
            /// </summary>
            public sealed class ByIdentityIndex : RemoteTableHandle<EventContext, CharacterEntity>.BTreeIndexBase<Identity>
            {
                /// <summary>
                /// Reads the Identity column of the row, the same column ByIdentityIndex in
                /// CharacterLoggedOutHandle reads from its rows.
                /// </summary>
                protected override Identity GetKey(CharacterEntity row) => row.Identity;
                
                public ByIdentityIndex(RemoteTables.CharacterHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Groups characters by MapId; every row whose MapId is 12 shares the key 12, which is
            /// how characters on one map are gathered.
            /// </summary>
            public sealed class ByMapIndex : RemoteTableHandle<EventContext, CharacterEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(CharacterEntity row) => row.MapId;
                
                public ByMapIndex(RemoteTables.CharacterHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the string Name, so a name matches at most one character row in this
            /// handle.
            /// </summary>
            public sealed class NameUniqueIndex : RemoteTableHandle<EventContext, CharacterEntity>.UniqueIndexBase<string>
            {
                /// <summary>
                /// The key is the Name string itself, read straight from the row with no trimming
                /// or case change.
                /// </summary>
                protected override string GetKey(CharacterEntity row) => row.Name;
                
                public NameUniqueIndex(RemoteTables.CharacterHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CharacterHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.CharacterHandle.ByIdentityIndex ByIdentity;
            
            public readonly RemoteTables.CharacterHandle.ByMapIndex ByMap;
            
            public readonly RemoteTables.CharacterHandle.NameUniqueIndex Name;
            /// <summary>
            /// All four index fields are readonly and are set here, after base(conn) has run,
            /// because each index constructor needs the finished handle passed as this.
            /// </summary>
            internal CharacterHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                ByIdentity = new(this);
                ByMap = new(this);
                Name = new(this);
            }

            /// <summary>
            /// The primary key is Id, not Name, so a row whose Name changes keeps the same primary
            /// key value.
            /// </summary>
            protected override object GetPrimaryKey(CharacterEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for character_appearance, keyed by CharacterId alone: that column is both the
        /// unique index and the primary key, so each CharacterId value has at most one appearance
        /// row.
        /// </summary>
        public sealed class CharacterAppearanceHandle : RemoteTableHandle<EventContext, CharacterAppearanceEntity>
        {
            public override string RemoteTableName => "character_appearance";

            public sealed class CharacterIdUniqueIndex : RemoteTableHandle<EventContext, CharacterAppearanceEntity>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// The key is the row's CharacterId, a uint like the Id used by CharacterHandle.
                /// </summary>
                protected override uint GetKey(CharacterAppearanceEntity row) => row.CharacterId;
                
                public CharacterIdUniqueIndex(RemoteTables.CharacterAppearanceHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CharacterAppearanceHandle.CharacterIdUniqueIndex CharacterId;
            internal CharacterAppearanceHandle(DbConnection conn) : base(conn)
            {
                CharacterId = new(this);
            }

            /// <summary>
            /// The primary key is CharacterId, boxed as object; there is no separate row id in this
            /// handle.
            /// </summary>
            protected override object GetPrimaryKey(CharacterAppearanceEntity row) => row.CharacterId;
        }
        
        /// <summary>
        /// Handle for character_bestiary with three indexes: all rows of one character, rows of one
        /// character and mob pair, and a unique ulong row Id that is also the primary key.
        /// </summary>
        public sealed class CharacterBestiaryHandle : RemoteTableHandle<EventContext, CharacterBestiaryEntity>
        {
            public override string RemoteTableName => "character_bestiary";

            /// <summary>
            /// B-tree over CharacterId, so one key collects every bestiary row belonging to that
            /// character; use ByCharacterAndMob to narrow to one mob.
            /// </summary>
            public sealed class ByCharacterIndex : RemoteTableHandle<EventContext, CharacterBestiaryEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(CharacterBestiaryEntity row) => row.CharacterId;
                
                public ByCharacterIndex(RemoteTables.CharacterBestiaryHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Composite key built as a value tuple; tuples compare element by element, so (7, 42)
            /// matches only rows with CharacterId 7 and MobDefinitionId 42, while (7, 43) is a
            /// different key.
            /// </summary>
            public sealed class ByCharacterAndMobIndex : RemoteTableHandle<EventContext, CharacterBestiaryEntity>.BTreeIndexBase<(uint CharacterId, uint MobDefinitionId)>
            {
                /// <summary>
                /// Builds the tuple in the order CharacterId then MobDefinitionId; callers must
                /// pass the pair in that same order, since the element names do not reorder values.
                /// </summary>
                protected override (uint CharacterId, uint MobDefinitionId) GetKey(CharacterBestiaryEntity row) => (row.CharacterId, row.MobDefinitionId);
                
                public ByCharacterAndMobIndex(RemoteTables.CharacterBestiaryHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over a ulong Id, a wider type than the uint CharacterId, and the value
            /// GetPrimaryKey returns below.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CharacterBestiaryEntity>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CharacterBestiaryEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CharacterBestiaryHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CharacterBestiaryHandle.ByCharacterIndex ByCharacter;
            
            public readonly RemoteTables.CharacterBestiaryHandle.ByCharacterAndMobIndex ByCharacterAndMob;
            
            public readonly RemoteTables.CharacterBestiaryHandle.IdUniqueIndex Id;
            /// <summary>
            /// Index fields are created in declaration order once the base handle exists; each
            /// receives this as its table.
            /// </summary>
            internal CharacterBestiaryHandle(DbConnection conn) : base(conn)
            {
                ByCharacter = new(this);
                ByCharacterAndMob = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Boxes the ulong Id; a uint with the same numeric value would be a different boxed
            /// type, so keys must be compared as ulong.
            /// </summary>
            protected override object GetPrimaryKey(CharacterBestiaryEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for character_completed_quest: many rows per character through a B-tree on
        /// CharacterId, each row identified by its own ulong Id.
        /// </summary>
        public sealed class CharacterCompletedQuestHandle : RemoteTableHandle<EventContext, CharacterCompletedQuestEntity>
        {
            public override string RemoteTableName => "character_completed_quest";

            /// <summary>
            /// B-tree, not unique, so one CharacterId key returns all completed-quest rows for that
            /// character.
            /// </summary>
            public sealed class ByCharacterIdIndex : RemoteTableHandle<EventContext, CharacterCompletedQuestEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(CharacterCompletedQuestEntity row) => row.CharacterId;
                
                public ByCharacterIdIndex(RemoteTables.CharacterCompletedQuestHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the ulong row Id, the same field used as the primary key.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CharacterCompletedQuestEntity>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CharacterCompletedQuestEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CharacterCompletedQuestHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CharacterCompletedQuestHandle.ByCharacterIdIndex ByCharacterId;
            
            public readonly RemoteTables.CharacterCompletedQuestHandle.IdUniqueIndex Id;
            /// <summary>
            /// Both indexes are built after base(conn), each bound to this handle.
            /// </summary>
            internal CharacterCompletedQuestHandle(DbConnection conn) : base(conn)
            {
                ByCharacterId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id, not the CharacterId, so many rows may share a
            /// character.
            /// </summary>
            protected override object GetPrimaryKey(CharacterCompletedQuestEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for character_dungeon_completion, laid out like the completed-quest handle: a
        /// B-tree on CharacterId plus a unique ulong Id that is also the primary key.
        /// </summary>
        public sealed class CharacterDungeonCompletionHandle : RemoteTableHandle<EventContext, CharacterDungeonCompletionEntity>
        {
            public override string RemoteTableName => "character_dungeon_completion";

            /// <summary>
            /// All completion rows of one character share a CharacterId key; the index allows many
            /// rows per key.
            /// </summary>
            public sealed class ByCharacterIdIndex : RemoteTableHandle<EventContext, CharacterDungeonCompletionEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(CharacterDungeonCompletionEntity row) => row.CharacterId;
                
                public ByCharacterIdIndex(RemoteTables.CharacterDungeonCompletionHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique ulong Id; each completion row has its own value here.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CharacterDungeonCompletionEntity>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CharacterDungeonCompletionEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CharacterDungeonCompletionHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CharacterDungeonCompletionHandle.ByCharacterIdIndex ByCharacterId;
            
            public readonly RemoteTables.CharacterDungeonCompletionHandle.IdUniqueIndex Id;
            internal CharacterDungeonCompletionHandle(DbConnection conn) : base(conn)
            {
                ByCharacterId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(CharacterDungeonCompletionEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for character_encounter_completion; its character index is named ByCharacter
        /// rather than ByCharacterId as in the two tables above, but it keys on the same
        /// CharacterId field.
        /// </summary>
        public sealed class CharacterEncounterCompletionHandle : RemoteTableHandle<EventContext, CharacterEncounterCompletionEntity>
        {
            public override string RemoteTableName => "character_encounter_completion";

            /// <summary>
            /// B-tree over CharacterId, so a character with several completed encounters returns
            /// several rows for one key.
            /// </summary>
            public sealed class ByCharacterIndex : RemoteTableHandle<EventContext, CharacterEncounterCompletionEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(CharacterEncounterCompletionEntity row) => row.CharacterId;
                
                public ByCharacterIndex(RemoteTables.CharacterEncounterCompletionHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique ulong Id, also the primary key.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CharacterEncounterCompletionEntity>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CharacterEncounterCompletionEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CharacterEncounterCompletionHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CharacterEncounterCompletionHandle.ByCharacterIndex ByCharacter;
            
            public readonly RemoteTables.CharacterEncounterCompletionHandle.IdUniqueIndex Id;
            internal CharacterEncounterCompletionHandle(DbConnection conn) : base(conn)
            {
                ByCharacter = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(CharacterEncounterCompletionEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for character_equipment_stats, keyed only by CharacterId: that column is both the
        /// unique index and the primary key, giving at most one stats row per character.
        /// </summary>
        public sealed class CharacterEquipmentStatsHandle : RemoteTableHandle<EventContext, CharacterEquipmentStatsEntity>
        {
            public override string RemoteTableName => "character_equipment_stats";

            public sealed class CharacterIdUniqueIndex : RemoteTableHandle<EventContext, CharacterEquipmentStatsEntity>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is CharacterId, a uint matching CharacterHandle's Id type.
                /// </summary>
                protected override uint GetKey(CharacterEquipmentStatsEntity row) => row.CharacterId;
                
                public CharacterIdUniqueIndex(RemoteTables.CharacterEquipmentStatsHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CharacterEquipmentStatsHandle.CharacterIdUniqueIndex CharacterId;
            internal CharacterEquipmentStatsHandle(DbConnection conn) : base(conn)
            {
                CharacterId = new(this);
            }

            /// <summary>
            /// Primary key CharacterId, boxed; no separate row id exists in this table's handle.
            /// </summary>
            protected override object GetPrimaryKey(CharacterEquipmentStatsEntity row) => row.CharacterId;
        }
        
        /// <summary>
        /// Handle for character_inventory with row type CharacterInventoryView; it declares no
        /// index and no GetPrimaryKey override, so rows are identified however the base class does
        /// by default.
        /// </summary>
        public sealed class CharacterInventoryHandle : RemoteTableHandle<EventContext, CharacterInventoryView>
        {
            /// <summary>
            /// Only the table name is overridden; it must match the server-side name exactly.
            /// </summary>
            public override string RemoteTableName => "character_inventory";

            
            /// <summary>
            /// Only calls the base constructor; with no index fields there is nothing to build
            /// after it.
            /// </summary>
            internal CharacterInventoryHandle(DbConnection conn) : base(conn)
            {
            }
        }
        
        /// <summary>
        /// Handle for character_known_spell: a B-tree on CharacterId and a unique ulong Id that is
        /// also the primary key.
        /// </summary>
        public sealed class CharacterKnownSpellHandle : RemoteTableHandle<EventContext, CharacterKnownSpellEntity>
        {
            public override string RemoteTableName => "character_known_spell";

            /// <summary>
            /// Despite lacking the By prefix used elsewhere, this is a B-tree index, so one
            /// CharacterId returns every known-spell row for that character.
            /// </summary>
            public sealed class CharacterIdIndex : RemoteTableHandle<EventContext, CharacterKnownSpellEntity>.BTreeIndexBase<uint>
            {
                /// <summary>
                /// The field named CharacterId on the handle is this index object; the value read
                /// here is the row's CharacterId column.
                /// </summary>
                protected override uint GetKey(CharacterKnownSpellEntity row) => row.CharacterId;
                
                public CharacterIdIndex(RemoteTables.CharacterKnownSpellHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique ulong Id; each known-spell row has one.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CharacterKnownSpellEntity>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CharacterKnownSpellEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CharacterKnownSpellHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CharacterKnownSpellHandle.CharacterIdIndex CharacterId;
            
            public readonly RemoteTables.CharacterKnownSpellHandle.IdUniqueIndex Id;
            internal CharacterKnownSpellHandle(DbConnection conn) : base(conn)
            {
                CharacterId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(CharacterKnownSpellEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for character_logged_out, using the CharacterEntity row type like
        /// CharacterHandle. It repeats the Id, ByIdentity and Name indexes but has no ByMap, so
        /// map-based lookups exist only on the character handle.
        /// </summary>
        public sealed class CharacterLoggedOutHandle : RemoteTableHandle<EventContext, CharacterEntity>
        {
            /// <summary>
            /// This name, not the row type, is what separates this handle from the "character"
            /// table.
            /// </summary>
            public override string RemoteTableName => "character_logged_out";

            /// <summary>
            /// Unique over Id, the same column CharacterHandle's unique Id index uses.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CharacterEntity>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(CharacterEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CharacterLoggedOutHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over Identity; one Identity may match several logged-out character rows.
            /// </summary>
            public sealed class ByIdentityIndex : RemoteTableHandle<EventContext, CharacterEntity>.BTreeIndexBase<Identity>
            {
                protected override Identity GetKey(CharacterEntity row) => row.Identity;
                
                public ByIdentityIndex(RemoteTables.CharacterLoggedOutHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over Name within this table only; uniqueness here says nothing about names in
            /// the "character" table.
            /// </summary>
            public sealed class NameUniqueIndex : RemoteTableHandle<EventContext, CharacterEntity>.UniqueIndexBase<string>
            {
                protected override string GetKey(CharacterEntity row) => row.Name;
                
                public NameUniqueIndex(RemoteTables.CharacterLoggedOutHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CharacterLoggedOutHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.CharacterLoggedOutHandle.ByIdentityIndex ByIdentity;
            
            public readonly RemoteTables.CharacterLoggedOutHandle.NameUniqueIndex Name;
            /// <summary>
            /// Three indexes are built, one fewer than CharacterHandle, since no map index is
            /// declared here.
            /// </summary>
            internal CharacterLoggedOutHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                ByIdentity = new(this);
                Name = new(this);
            }

            /// <summary>
            /// Primary key is Id, as in CharacterHandle.
            /// </summary>
            protected override object GetPrimaryKey(CharacterEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for character_position with CharacterId as its unique index and primary key, so
        /// each CharacterId value has at most one position row.
        /// </summary>
        public sealed class CharacterPositionHandle : RemoteTableHandle<EventContext, CharacterPositionEntity>
        {
            public override string RemoteTableName => "character_position";

            public sealed class CharacterIdUniqueIndex : RemoteTableHandle<EventContext, CharacterPositionEntity>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is the row's CharacterId.
                /// </summary>
                protected override uint GetKey(CharacterPositionEntity row) => row.CharacterId;
                
                public CharacterIdUniqueIndex(RemoteTables.CharacterPositionHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CharacterPositionHandle.CharacterIdUniqueIndex CharacterId;
            internal CharacterPositionHandle(DbConnection conn) : base(conn)
            {
                CharacterId = new(this);
            }

            /// <summary>
            /// Primary key CharacterId, boxed as object.
            /// </summary>
            protected override object GetPrimaryKey(CharacterPositionEntity row) => row.CharacterId;
        }
        
        /// <summary>
        /// Handle for character_quest: a B-tree on CharacterId and a unique ulong Id that is also
        /// the primary key; QuestObjectiveProgressHandle's ByCharacterQuestId index keys on a
        /// ulong, the same type as this Id.
        /// </summary>
        public sealed class CharacterQuestHandle : RemoteTableHandle<EventContext, CharacterQuestEntity>
        {
            public override string RemoteTableName => "character_quest";

            /// <summary>
            /// B-tree, so one character's key returns all of that character's quest rows.
            /// </summary>
            public sealed class ByCharacterIdIndex : RemoteTableHandle<EventContext, CharacterQuestEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(CharacterQuestEntity row) => row.CharacterId;
                
                public ByCharacterIdIndex(RemoteTables.CharacterQuestHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique ulong Id; the same numeric type as CharacterQuestId in
            /// quest_objective_progress.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CharacterQuestEntity>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CharacterQuestEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CharacterQuestHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CharacterQuestHandle.ByCharacterIdIndex ByCharacterId;
            
            public readonly RemoteTables.CharacterQuestHandle.IdUniqueIndex Id;
            internal CharacterQuestHandle(DbConnection conn) : base(conn)
            {
                ByCharacterId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(CharacterQuestEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for character_stats, with CharacterId as both its unique index and primary key,
        /// so one row per CharacterId value.
        /// </summary>
        public sealed class CharacterStatsHandle : RemoteTableHandle<EventContext, CharacterStatsEntity>
        {
            public override string RemoteTableName => "character_stats";

            public sealed class CharacterIdUniqueIndex : RemoteTableHandle<EventContext, CharacterStatsEntity>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is the row's CharacterId.
                /// </summary>
                protected override uint GetKey(CharacterStatsEntity row) => row.CharacterId;
                
                public CharacterIdUniqueIndex(RemoteTables.CharacterStatsHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CharacterStatsHandle.CharacterIdUniqueIndex CharacterId;
            internal CharacterStatsHandle(DbConnection conn) : base(conn)
            {
                CharacterId = new(this);
            }

            /// <summary>
            /// Primary key CharacterId.
            /// </summary>
            protected override object GetPrimaryKey(CharacterStatsEntity row) => row.CharacterId;
        }
        
        /// <summary>
        /// Handle for character_vitals, keyed like the stats and position handles: CharacterId is
        /// both unique index and primary key.
        /// </summary>
        public sealed class CharacterVitalsHandle : RemoteTableHandle<EventContext, CharacterVitalsEntity>
        {
            public override string RemoteTableName => "character_vitals";

            public sealed class CharacterIdUniqueIndex : RemoteTableHandle<EventContext, CharacterVitalsEntity>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is the row's CharacterId.
                /// </summary>
                protected override uint GetKey(CharacterVitalsEntity row) => row.CharacterId;
                
                public CharacterIdUniqueIndex(RemoteTables.CharacterVitalsHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CharacterVitalsHandle.CharacterIdUniqueIndex CharacterId;
            internal CharacterVitalsHandle(DbConnection conn) : base(conn)
            {
                CharacterId = new(this);
            }

            /// <summary>
            /// Primary key CharacterId.
            /// </summary>
            protected override object GetPrimaryKey(CharacterVitalsEntity row) => row.CharacterId;
        }
        
        /// <summary>
        /// Handle for chat_public with ChatPublicMessage rows: a unique ulong Id that is also the
        /// primary key, and a B-tree on MapId grouping messages by map.
        /// </summary>
        public sealed class ChatPublicHandle : RemoteTableHandle<EventContext, ChatPublicMessage>
        {
            public override string RemoteTableName => "chat_public";

            /// <summary>
            /// Unique over the ulong message Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, ChatPublicMessage>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(ChatPublicMessage row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.ChatPublicHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over MapId; every message row with MapId 3 shares the key 3.
            /// </summary>
            public sealed class ByMapIndex : RemoteTableHandle<EventContext, ChatPublicMessage>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(ChatPublicMessage row) => row.MapId;
                
                public ByMapIndex(RemoteTables.ChatPublicHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.ChatPublicHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.ChatPublicHandle.ByMapIndex ByMap;
            internal ChatPublicHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                ByMap = new(this);
            }

            /// <summary>
            /// Primary key is the ulong message Id.
            /// </summary>
            protected override object GetPrimaryKey(ChatPublicMessage row) => row.Id;
        }
        
        /// <summary>
        /// Handle for the combat table; its row type is CombatEntity, whereas combat_entity below
        /// uses CombatEntityEntity. Combat rows carry a ulong Id, the type every CombatId index in
        /// this file uses.
        /// </summary>
        public sealed class CombatHandle : RemoteTableHandle<EventContext, CombatEntity>
        {
            public override string RemoteTableName => "combat";

            /// <summary>
            /// Unique over the ulong combat Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CombatEntity>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CombatEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CombatHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over the uint MapId, so several combats on one map share a key.
            /// </summary>
            public sealed class ByMapIndex : RemoteTableHandle<EventContext, CombatEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(CombatEntity row) => row.MapId;
                
                public ByMapIndex(RemoteTables.CombatHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.CombatHandle.ByMapIndex ByMap;
            internal CombatHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                ByMap = new(this);
            }

            /// <summary>
            /// Primary key is the ulong combat Id.
            /// </summary>
            protected override object GetPrimaryKey(CombatEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for combat_action: a B-tree on CombatId gathering all actions of one combat, and
        /// a unique ulong Id that is also the primary key.
        /// </summary>
        public sealed class CombatActionHandle : RemoteTableHandle<EventContext, CombatAction>
        {
            public override string RemoteTableName => "combat_action";

            /// <summary>
            /// B-tree over the ulong CombatId; one combat key returns every action row recorded for
            /// it.
            /// </summary>
            public sealed class CombatIdIndex : RemoteTableHandle<EventContext, CombatAction>.BTreeIndexBase<ulong>
            {
                protected override ulong GetKey(CombatAction row) => row.CombatId;
                
                public CombatIdIndex(RemoteTables.CombatActionHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the action's own ulong Id; CombatActionResultHandle uses a ulong
            /// ActionId as its primary key, the same type.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CombatAction>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CombatAction row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CombatActionHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatActionHandle.CombatIdIndex CombatId;
            
            public readonly RemoteTables.CombatActionHandle.IdUniqueIndex Id;
            internal CombatActionHandle(DbConnection conn) : base(conn)
            {
                CombatId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the action's ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(CombatAction row) => row.Id;
        }
        
        /// <summary>
        /// Handle for combat_action_result keyed by ActionId: that column is both unique index and
        /// primary key, so each ActionId value has at most one result row, plus a B-tree on
        /// CombatId.
        /// </summary>
        public sealed class CombatActionResultHandle : RemoteTableHandle<EventContext, CombatActionResult>
        {
            public override string RemoteTableName => "combat_action_result";

            /// <summary>
            /// Unique over ActionId, so a given action value finds at most one result.
            /// </summary>
            public sealed class ActionIdUniqueIndex : RemoteTableHandle<EventContext, CombatActionResult>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CombatActionResult row) => row.ActionId;
                
                public ActionIdUniqueIndex(RemoteTables.CombatActionResultHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over CombatId; all results of one combat share a key.
            /// </summary>
            public sealed class CombatIdIndex : RemoteTableHandle<EventContext, CombatActionResult>.BTreeIndexBase<ulong>
            {
                protected override ulong GetKey(CombatActionResult row) => row.CombatId;
                
                public CombatIdIndex(RemoteTables.CombatActionResultHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatActionResultHandle.ActionIdUniqueIndex ActionId;
            
            public readonly RemoteTables.CombatActionResultHandle.CombatIdIndex CombatId;
            internal CombatActionResultHandle(DbConnection conn) : base(conn)
            {
                ActionId = new(this);
                CombatId = new(this);
            }

            /// <summary>
            /// Primary key is ActionId rather than a row Id; this table's handle declares no
            /// separate Id.
            /// </summary>
            protected override object GetPrimaryKey(CombatActionResult row) => row.ActionId;
        }
        
        /// <summary>
        /// Handle for combat_archive_action: a B-tree on CombatId and a unique ulong Id that is
        /// also the primary key, the same layout as combat_action.
        /// </summary>
        public sealed class CombatArchiveActionHandle : RemoteTableHandle<EventContext, CombatArchiveAction>
        {
            public override string RemoteTableName => "combat_archive_action";

            /// <summary>
            /// B-tree over the ulong CombatId, gathering archived actions by combat.
            /// </summary>
            public sealed class CombatIdIndex : RemoteTableHandle<EventContext, CombatArchiveAction>.BTreeIndexBase<ulong>
            {
                protected override ulong GetKey(CombatArchiveAction row) => row.CombatId;
                
                public CombatIdIndex(RemoteTables.CombatArchiveActionHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the ulong row Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CombatArchiveAction>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CombatArchiveAction row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CombatArchiveActionHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatArchiveActionHandle.CombatIdIndex CombatId;
            
            public readonly RemoteTables.CombatArchiveActionHandle.IdUniqueIndex Id;
            internal CombatArchiveActionHandle(DbConnection conn) : base(conn)
            {
                CombatId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(CombatArchiveAction row) => row.Id;
        }
        
        /// <summary>
        /// Handle for combat_archive_participant with four indexes: B-trees on the uint
        /// CharacterId, the ulong CombatId and the uint FinishedDay, plus a unique ulong Id that is
        /// also the primary key.
        /// </summary>
        public sealed class CombatArchiveParticipantHandle : RemoteTableHandle<EventContext, CombatArchiveParticipant>
        {
            public override string RemoteTableName => "combat_archive_participant";

            /// <summary>
            /// B-tree over CharacterId; one character's key returns every archived participation
            /// row for that character.
            /// </summary>
            public sealed class CharacterIdIndex : RemoteTableHandle<EventContext, CombatArchiveParticipant>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(CombatArchiveParticipant row) => row.CharacterId;
                
                public CharacterIdIndex(RemoteTables.CombatArchiveParticipantHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over CombatId; all participants of one archived combat share a key.
            /// </summary>
            public sealed class CombatIdIndex : RemoteTableHandle<EventContext, CombatArchiveParticipant>.BTreeIndexBase<ulong>
            {
                protected override ulong GetKey(CombatArchiveParticipant row) => row.CombatId;
                
                public CombatIdIndex(RemoteTables.CombatArchiveParticipantHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over the uint FinishedDay column; all rows with FinishedDay 120 share the key
            /// 120.
            /// </summary>
            public sealed class FinishedDayIndex : RemoteTableHandle<EventContext, CombatArchiveParticipant>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(CombatArchiveParticipant row) => row.FinishedDay;
                
                public FinishedDayIndex(RemoteTables.CombatArchiveParticipantHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique ulong row Id, the primary key.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CombatArchiveParticipant>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CombatArchiveParticipant row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CombatArchiveParticipantHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatArchiveParticipantHandle.CharacterIdIndex CharacterId;
            
            public readonly RemoteTables.CombatArchiveParticipantHandle.CombatIdIndex CombatId;
            
            public readonly RemoteTables.CombatArchiveParticipantHandle.FinishedDayIndex FinishedDay;
            
            public readonly RemoteTables.CombatArchiveParticipantHandle.IdUniqueIndex Id;
            /// <summary>
            /// Four index fields are created after base(conn); each holds this handle as its table.
            /// </summary>
            internal CombatArchiveParticipantHandle(DbConnection conn) : base(conn)
            {
                CharacterId = new(this);
                CombatId = new(this);
                FinishedDay = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id, not any of the three B-tree keys.
            /// </summary>
            protected override object GetPrimaryKey(CombatArchiveParticipant row) => row.Id;
        }
        
        /// <summary>
        /// Handle for combat_archive_snapshot with CombatId as its unique index and primary key, so
        /// each CombatId value has at most one snapshot row.
        /// </summary>
        public sealed class CombatArchiveSnapshotHandle : RemoteTableHandle<EventContext, CombatArchiveSnapshot>
        {
            public override string RemoteTableName => "combat_archive_snapshot";

            public sealed class CombatIdUniqueIndex : RemoteTableHandle<EventContext, CombatArchiveSnapshot>.UniqueIndexBase<ulong>
            {
                /// <summary>
                /// Key is the ulong CombatId.
                /// </summary>
                protected override ulong GetKey(CombatArchiveSnapshot row) => row.CombatId;
                
                public CombatIdUniqueIndex(RemoteTables.CombatArchiveSnapshotHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatArchiveSnapshotHandle.CombatIdUniqueIndex CombatId;
            internal CombatArchiveSnapshotHandle(DbConnection conn) : base(conn)
            {
                CombatId = new(this);
            }

            /// <summary>
            /// Primary key CombatId, boxed as a ulong.
            /// </summary>
            protected override object GetPrimaryKey(CombatArchiveSnapshot row) => row.CombatId;
        }
        
        /// <summary>
        /// Handle for combat_buff: a B-tree on CombatEntityId and a unique ulong Id that is also
        /// the primary key.
        /// </summary>
        public sealed class CombatBuffHandle : RemoteTableHandle<EventContext, CombatBuff>
        {
            public override string RemoteTableName => "combat_buff";

            /// <summary>
            /// B-tree over the ulong CombatEntityId, the same type as the Id of combat_entity rows;
            /// one entity's key returns all its buff rows.
            /// </summary>
            public sealed class CombatEntityIdIndex : RemoteTableHandle<EventContext, CombatBuff>.BTreeIndexBase<ulong>
            {
                protected override ulong GetKey(CombatBuff row) => row.CombatEntityId;
                
                public CombatEntityIdIndex(RemoteTables.CombatBuffHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the ulong buff Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CombatBuff>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CombatBuff row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CombatBuffHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatBuffHandle.CombatEntityIdIndex CombatEntityId;
            
            public readonly RemoteTables.CombatBuffHandle.IdUniqueIndex Id;
            internal CombatBuffHandle(DbConnection conn) : base(conn)
            {
                CombatEntityId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong buff Id.
            /// </summary>
            protected override object GetPrimaryKey(CombatBuff row) => row.Id;
        }
        
        /// <summary>
        /// Handle for combat_entity with CombatEntityEntity rows: a B-tree on CombatId and a unique
        /// ulong Id that is also the primary key.
        /// </summary>
        public sealed class CombatEntityHandle : RemoteTableHandle<EventContext, CombatEntityEntity>
        {
            /// <summary>
            /// Table name "combat_entity", distinct from "combat" even though that handle's row
            /// type is named CombatEntity.
            /// </summary>
            public override string RemoteTableName => "combat_entity";

            /// <summary>
            /// B-tree over CombatId; every entity of one combat shares the key.
            /// </summary>
            public sealed class CombatIdIndex : RemoteTableHandle<EventContext, CombatEntityEntity>.BTreeIndexBase<ulong>
            {
                protected override ulong GetKey(CombatEntityEntity row) => row.CombatId;
                
                public CombatIdIndex(RemoteTables.CombatEntityHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the entity's ulong Id, the value CombatEntityId columns in other tables
            /// carry.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CombatEntityEntity>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CombatEntityEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CombatEntityHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatEntityHandle.CombatIdIndex CombatId;
            
            public readonly RemoteTables.CombatEntityHandle.IdUniqueIndex Id;
            internal CombatEntityHandle(DbConnection conn) : base(conn)
            {
                CombatId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong entity Id.
            /// </summary>
            protected override object GetPrimaryKey(CombatEntityEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for combat_entity_stats with CombatEntityId as both unique index and primary key,
        /// so one stats row per CombatEntityId value.
        /// </summary>
        public sealed class CombatEntityStatsHandle : RemoteTableHandle<EventContext, CombatEntityStats>
        {
            public override string RemoteTableName => "combat_entity_stats";

            public sealed class CombatEntityIdUniqueIndex : RemoteTableHandle<EventContext, CombatEntityStats>.UniqueIndexBase<ulong>
            {
                /// <summary>
                /// Key is the ulong CombatEntityId.
                /// </summary>
                protected override ulong GetKey(CombatEntityStats row) => row.CombatEntityId;
                
                public CombatEntityIdUniqueIndex(RemoteTables.CombatEntityStatsHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatEntityStatsHandle.CombatEntityIdUniqueIndex CombatEntityId;
            internal CombatEntityStatsHandle(DbConnection conn) : base(conn)
            {
                CombatEntityId = new(this);
            }

            /// <summary>
            /// Primary key CombatEntityId.
            /// </summary>
            protected override object GetPrimaryKey(CombatEntityStats row) => row.CombatEntityId;
        }
        
        /// <summary>
        /// Handle for combat_grid_cell: a B-tree on CombatId and a unique ulong Id that is also the
        /// primary key.
        /// </summary>
        public sealed class CombatGridCellHandle : RemoteTableHandle<EventContext, CombatGridCell>
        {
            public override string RemoteTableName => "combat_grid_cell";

            /// <summary>
            /// B-tree over CombatId; all grid cells of one combat share a key.
            /// </summary>
            public sealed class CombatIdIndex : RemoteTableHandle<EventContext, CombatGridCell>.BTreeIndexBase<ulong>
            {
                protected override ulong GetKey(CombatGridCell row) => row.CombatId;
                
                public CombatIdIndex(RemoteTables.CombatGridCellHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the cell's ulong Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CombatGridCell>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CombatGridCell row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CombatGridCellHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatGridCellHandle.CombatIdIndex CombatId;
            
            public readonly RemoteTables.CombatGridCellHandle.IdUniqueIndex Id;
            internal CombatGridCellHandle(DbConnection conn) : base(conn)
            {
                CombatId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong cell Id.
            /// </summary>
            protected override object GetPrimaryKey(CombatGridCell row) => row.Id;
        }
        
        /// <summary>
        /// Handle for combat_loot with three indexes: B-trees on the uint CharacterId and the ulong
        /// CombatId, plus a unique ulong Id that is also the primary key.
        /// </summary>
        public sealed class CombatLootHandle : RemoteTableHandle<EventContext, CombatLoot>
        {
            public override string RemoteTableName => "combat_loot";

            /// <summary>
            /// B-tree over the uint CharacterId; a ulong value passed as this key needs an explicit
            /// cast to compile, since ulong does not convert to uint implicitly.
            /// </summary>
            public sealed class CharacterIdIndex : RemoteTableHandle<EventContext, CombatLoot>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(CombatLoot row) => row.CharacterId;
                
                public CharacterIdIndex(RemoteTables.CombatLootHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over the ulong CombatId; all loot rows of one combat share a key.
            /// </summary>
            public sealed class CombatIdIndex : RemoteTableHandle<EventContext, CombatLoot>.BTreeIndexBase<ulong>
            {
                protected override ulong GetKey(CombatLoot row) => row.CombatId;
                
                public CombatIdIndex(RemoteTables.CombatLootHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the ulong loot Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CombatLoot>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CombatLoot row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CombatLootHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatLootHandle.CharacterIdIndex CharacterId;
            
            public readonly RemoteTables.CombatLootHandle.CombatIdIndex CombatId;
            
            public readonly RemoteTables.CombatLootHandle.IdUniqueIndex Id;
            internal CombatLootHandle(DbConnection conn) : base(conn)
            {
                CharacterId = new(this);
                CombatId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong loot Id.
            /// </summary>
            protected override object GetPrimaryKey(CombatLoot row) => row.Id;
        }
        
        /// <summary>
        /// Handle for combat_replay_seed with CombatId as both unique index and primary key, giving
        /// at most one seed row per CombatId value.
        /// </summary>
        public sealed class CombatReplaySeedHandle : RemoteTableHandle<EventContext, CombatReplaySeed>
        {
            public override string RemoteTableName => "combat_replay_seed";

            public sealed class CombatIdUniqueIndex : RemoteTableHandle<EventContext, CombatReplaySeed>.UniqueIndexBase<ulong>
            {
                /// <summary>
                /// Key is the ulong CombatId.
                /// </summary>
                protected override ulong GetKey(CombatReplaySeed row) => row.CombatId;
                
                public CombatIdUniqueIndex(RemoteTables.CombatReplaySeedHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatReplaySeedHandle.CombatIdUniqueIndex CombatId;
            internal CombatReplaySeedHandle(DbConnection conn) : base(conn)
            {
                CombatId = new(this);
            }

            /// <summary>
            /// Primary key CombatId.
            /// </summary>
            protected override object GetPrimaryKey(CombatReplaySeed row) => row.CombatId;
        }
        
        /// <summary>
        /// Handle for combat_result, keyed like the replay seed and archive snapshot handles:
        /// CombatId is both unique index and primary key.
        /// </summary>
        public sealed class CombatResultHandle : RemoteTableHandle<EventContext, CombatResult>
        {
            public override string RemoteTableName => "combat_result";

            public sealed class CombatIdUniqueIndex : RemoteTableHandle<EventContext, CombatResult>.UniqueIndexBase<ulong>
            {
                /// <summary>
                /// Key is the ulong CombatId.
                /// </summary>
                protected override ulong GetKey(CombatResult row) => row.CombatId;
                
                public CombatIdUniqueIndex(RemoteTables.CombatResultHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatResultHandle.CombatIdUniqueIndex CombatId;
            internal CombatResultHandle(DbConnection conn) : base(conn)
            {
                CombatId = new(this);
            }

            /// <summary>
            /// Primary key CombatId; there is no separate result Id in this handle.
            /// </summary>
            protected override object GetPrimaryKey(CombatResult row) => row.CombatId;
        }
        
        /// <summary>
        /// Handle for combat_spawn_cell: a B-tree on CombatId and a unique ulong Id that is also
        /// the primary key.
        /// </summary>
        public sealed class CombatSpawnCellHandle : RemoteTableHandle<EventContext, CombatSpawnCell>
        {
            public override string RemoteTableName => "combat_spawn_cell";

            /// <summary>
            /// B-tree over CombatId; all spawn cells of one combat share a key.
            /// </summary>
            public sealed class CombatIdIndex : RemoteTableHandle<EventContext, CombatSpawnCell>.BTreeIndexBase<ulong>
            {
                protected override ulong GetKey(CombatSpawnCell row) => row.CombatId;
                
                public CombatIdIndex(RemoteTables.CombatSpawnCellHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the ulong spawn cell Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CombatSpawnCell>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CombatSpawnCell row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CombatSpawnCellHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatSpawnCellHandle.CombatIdIndex CombatId;
            
            public readonly RemoteTables.CombatSpawnCellHandle.IdUniqueIndex Id;
            internal CombatSpawnCellHandle(DbConnection conn) : base(conn)
            {
                CombatId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(CombatSpawnCell row) => row.Id;
        }
        
        /// <summary>
        /// Handle for combat_spell_cooldown: a B-tree on CombatEntityId and a unique ulong Id that
        /// is also the primary key.
        /// </summary>
        public sealed class CombatSpellCooldownHandle : RemoteTableHandle<EventContext, CombatSpellCooldown>
        {
            public override string RemoteTableName => "combat_spell_cooldown";

            /// <summary>
            /// B-tree over the ulong CombatEntityId; one entity's key returns all of its cooldown
            /// rows.
            /// </summary>
            public sealed class CombatEntityIdIndex : RemoteTableHandle<EventContext, CombatSpellCooldown>.BTreeIndexBase<ulong>
            {
                protected override ulong GetKey(CombatSpellCooldown row) => row.CombatEntityId;
                
                public CombatEntityIdIndex(RemoteTables.CombatSpellCooldownHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the ulong cooldown Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CombatSpellCooldown>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CombatSpellCooldown row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CombatSpellCooldownHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatSpellCooldownHandle.CombatEntityIdIndex CombatEntityId;
            
            public readonly RemoteTables.CombatSpellCooldownHandle.IdUniqueIndex Id;
            internal CombatSpellCooldownHandle(DbConnection conn) : base(conn)
            {
                CombatEntityId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(CombatSpellCooldown row) => row.Id;
        }
        
        /// <summary>
        /// Handle for combat_team with CombatTeamEntity rows: a B-tree on CombatId and a unique
        /// ulong Id that is also the primary key.
        /// </summary>
        public sealed class CombatTeamHandle : RemoteTableHandle<EventContext, CombatTeamEntity>
        {
            public override string RemoteTableName => "combat_team";

            /// <summary>
            /// B-tree over CombatId; every team of one combat shares the key.
            /// </summary>
            public sealed class CombatIdIndex : RemoteTableHandle<EventContext, CombatTeamEntity>.BTreeIndexBase<ulong>
            {
                protected override ulong GetKey(CombatTeamEntity row) => row.CombatId;
                
                public CombatIdIndex(RemoteTables.CombatTeamHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the ulong team Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CombatTeamEntity>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CombatTeamEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CombatTeamHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatTeamHandle.CombatIdIndex CombatId;
            
            public readonly RemoteTables.CombatTeamHandle.IdUniqueIndex Id;
            internal CombatTeamHandle(DbConnection conn) : base(conn)
            {
                CombatId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong team Id.
            /// </summary>
            protected override object GetPrimaryKey(CombatTeamEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for combat_xp_reward, laid out like combat_loot: B-trees on the uint CharacterId
        /// and the ulong CombatId, plus a unique ulong Id that is also the primary key.
        /// </summary>
        public sealed class CombatXpRewardHandle : RemoteTableHandle<EventContext, CombatXpReward>
        {
            public override string RemoteTableName => "combat_xp_reward";

            /// <summary>
            /// B-tree over CharacterId; all XP rewards of one character share a key.
            /// </summary>
            public sealed class CharacterIdIndex : RemoteTableHandle<EventContext, CombatXpReward>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(CombatXpReward row) => row.CharacterId;
                
                public CharacterIdIndex(RemoteTables.CombatXpRewardHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over CombatId; all rewards of one combat share a key.
            /// </summary>
            public sealed class CombatIdIndex : RemoteTableHandle<EventContext, CombatXpReward>.BTreeIndexBase<ulong>
            {
                protected override ulong GetKey(CombatXpReward row) => row.CombatId;
                
                public CombatIdIndex(RemoteTables.CombatXpRewardHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the ulong reward Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, CombatXpReward>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(CombatXpReward row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CombatXpRewardHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CombatXpRewardHandle.CharacterIdIndex CharacterId;
            
            public readonly RemoteTables.CombatXpRewardHandle.CombatIdIndex CombatId;
            
            public readonly RemoteTables.CombatXpRewardHandle.IdUniqueIndex Id;
            internal CombatXpRewardHandle(DbConnection conn) : base(conn)
            {
                CharacterId = new(this);
                CombatId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(CombatXpReward row) => row.Id;
        }
        
        /// <summary>
        /// Handle for currency: a unique uint Id that is also the primary key, and a B-tree on
        /// CharacterId that allows several currency rows per character.
        /// </summary>
        public sealed class CurrencyHandle : RemoteTableHandle<EventContext, Currency>
        {
            public override string RemoteTableName => "currency";

            /// <summary>
            /// B-tree, not unique, so one CharacterId may return more than one currency row.
            /// </summary>
            public sealed class CharacterIdIndex : RemoteTableHandle<EventContext, Currency>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(Currency row) => row.CharacterId;
                
                public CharacterIdIndex(RemoteTables.CurrencyHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over a uint Id, unlike the ulong ids of the combat tables.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, Currency>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(Currency row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.CurrencyHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.CurrencyHandle.CharacterIdIndex CharacterId;
            
            public readonly RemoteTables.CurrencyHandle.IdUniqueIndex Id;
            internal CurrencyHandle(DbConnection conn) : base(conn)
            {
                CharacterId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(Currency row) => row.Id;
        }
        
        /// <summary>
        /// Handle for dialogue_definition, identified by a uint Id used as both its only index and
        /// its primary key.
        /// </summary>
        public sealed class DialogueDefinitionHandle : RemoteTableHandle<EventContext, DialogueDefinitionEntity>
        {
            public override string RemoteTableName => "dialogue_definition";

            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, DialogueDefinitionEntity>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is the row's uint Id.
                /// </summary>
                protected override uint GetKey(DialogueDefinitionEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.DialogueDefinitionHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.DialogueDefinitionHandle.IdUniqueIndex Id;
            internal DialogueDefinitionHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(DialogueDefinitionEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for dropped_item with three indexes: a unique uint Id that is also the primary
        /// key, a B-tree on MapId, and a B-tree on map plus position.
        /// </summary>
        public sealed class DroppedItemHandle : RemoteTableHandle<EventContext, DroppedItem>
        {
            public override string RemoteTableName => "dropped_item";

            /// <summary>
            /// Unique over the uint item Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, DroppedItem>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(DroppedItem row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.DroppedItemHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over MapId; every dropped item on one map shares a key.
            /// </summary>
            public sealed class MapIdIndex : RemoteTableHandle<EventContext, DroppedItem>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(DroppedItem row) => row.MapId;
                
                public MapIdIndex(RemoteTables.DroppedItemHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Three-part tuple key with signed int positions, so negative coordinates are valid
            /// keys; (3, -5, 12) and (3, 12, -5) are different keys because tuple elements compare
            /// in order.
            /// </summary>
            public sealed class ByMapAndPosIndex : RemoteTableHandle<EventContext, DroppedItem>.BTreeIndexBase<(uint MapId, int PosX, int PosZ)>
            {
                /// <summary>
                /// Builds the tuple as MapId, PosX, PosZ; a caller must supply the same order and
                /// exact coordinates, since only equal tuples match.
                /// </summary>
                protected override (uint MapId, int PosX, int PosZ) GetKey(DroppedItem row) => (row.MapId, row.PosX, row.PosZ);
                
                public ByMapAndPosIndex(RemoteTables.DroppedItemHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.DroppedItemHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.DroppedItemHandle.MapIdIndex MapId;
            
            public readonly RemoteTables.DroppedItemHandle.ByMapAndPosIndex ByMapAndPos;
            /// <summary>
            /// Indexes are created after the base handle, in declaration order, each given this.
            /// </summary>
            internal DroppedItemHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                MapId = new(this);
                ByMapAndPos = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id, not the position, so several items may share one
            /// position tuple.
            /// </summary>
            protected override object GetPrimaryKey(DroppedItem row) => row.Id;
        }
        
        /// <summary>
        /// Handle for duel_invite: two B-trees over Identity values, one for each side of an
        /// invite, plus a unique uint Id that is also the primary key.
        /// </summary>
        public sealed class DuelInviteHandle : RemoteTableHandle<EventContext, DuelInviteEntity>
        {
            public override string RemoteTableName => "duel_invite";

            /// <summary>
            /// Reads only ChallengedIdentity, so a player's Identity found here lists invites they
            /// received, not ones they sent.
            /// </summary>
            public sealed class ChallengedIdentityIndex : RemoteTableHandle<EventContext, DuelInviteEntity>.BTreeIndexBase<Identity>
            {
                protected override Identity GetKey(DuelInviteEntity row) => row.ChallengedIdentity;
                
                public ChallengedIdentityIndex(RemoteTables.DuelInviteHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Reads only ChallengerIdentity; the same Identity may appear as challenger in one row
            /// and as challenged in another, and each index sees just its own column.
            /// </summary>
            public sealed class ChallengerIdentityIndex : RemoteTableHandle<EventContext, DuelInviteEntity>.BTreeIndexBase<Identity>
            {
                protected override Identity GetKey(DuelInviteEntity row) => row.ChallengerIdentity;
                
                public ChallengerIdentityIndex(RemoteTables.DuelInviteHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the uint invite Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, DuelInviteEntity>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(DuelInviteEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.DuelInviteHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.DuelInviteHandle.ChallengedIdentityIndex ChallengedIdentity;
            
            public readonly RemoteTables.DuelInviteHandle.ChallengerIdentityIndex ChallengerIdentity;
            
            public readonly RemoteTables.DuelInviteHandle.IdUniqueIndex Id;
            internal DuelInviteHandle(DbConnection conn) : base(conn)
            {
                ChallengedIdentity = new(this);
                ChallengerIdentity = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the uint invite Id.
            /// </summary>
            protected override object GetPrimaryKey(DuelInviteEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for dungeon_definition, identified by a uint Id used as both its only index and
        /// its primary key.
        /// </summary>
        public sealed class DungeonDefinitionHandle : RemoteTableHandle<EventContext, DungeonDefinitionEntity>
        {
            public override string RemoteTableName => "dungeon_definition";

            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, DungeonDefinitionEntity>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is the row's uint Id.
                /// </summary>
                protected override uint GetKey(DungeonDefinitionEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.DungeonDefinitionHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.DungeonDefinitionHandle.IdUniqueIndex Id;
            internal DungeonDefinitionHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(DungeonDefinitionEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for equipped_item: a B-tree on CharacterId and a unique uint Id that is also the
        /// primary key.
        /// </summary>
        public sealed class EquippedItemHandle : RemoteTableHandle<EventContext, EquippedItem>
        {
            public override string RemoteTableName => "equipped_item";

            /// <summary>
            /// B-tree over CharacterId; all items equipped by one character share a key.
            /// </summary>
            public sealed class CharacterIdIndex : RemoteTableHandle<EventContext, EquippedItem>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(EquippedItem row) => row.CharacterId;
                
                public CharacterIdIndex(RemoteTables.EquippedItemHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the uint item Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, EquippedItem>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(EquippedItem row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.EquippedItemHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.EquippedItemHandle.CharacterIdIndex CharacterId;
            
            public readonly RemoteTables.EquippedItemHandle.IdUniqueIndex Id;
            internal EquippedItemHandle(DbConnection conn) : base(conn)
            {
                CharacterId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(EquippedItem row) => row.Id;
        }
        
        /// <summary>
        /// Handle for exchange with ExchangeEntity rows: a unique uint Id that is also the primary
        /// key, and B-trees on each side of the exchange.
        /// </summary>
        public sealed class ExchangeHandle : RemoteTableHandle<EventContext, ExchangeEntity>
        {
            public override string RemoteTableName => "exchange";

            /// <summary>
            /// Unique over the uint exchange Id, the same type as ExchangeItem's ExchangeId column.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, ExchangeEntity>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(ExchangeEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.ExchangeHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over InitiatorId; the index is named ByInitiator but reads the InitiatorId
            /// column.
            /// </summary>
            public sealed class ByInitiatorIndex : RemoteTableHandle<EventContext, ExchangeEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(ExchangeEntity row) => row.InitiatorId;
                
                public ByInitiatorIndex(RemoteTables.ExchangeHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over TargetId; a character found as target here is matched separately from
            /// the same value as initiator.
            /// </summary>
            public sealed class ByTargetIndex : RemoteTableHandle<EventContext, ExchangeEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(ExchangeEntity row) => row.TargetId;
                
                public ByTargetIndex(RemoteTables.ExchangeHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.ExchangeHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.ExchangeHandle.ByInitiatorIndex ByInitiator;
            
            public readonly RemoteTables.ExchangeHandle.ByTargetIndex ByTarget;
            internal ExchangeHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                ByInitiator = new(this);
                ByTarget = new(this);
            }

            /// <summary>
            /// Primary key is the uint exchange Id.
            /// </summary>
            protected override object GetPrimaryKey(ExchangeEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for exchange_item with three indexes: B-trees on CharacterId and ExchangeId, plus
        /// a unique uint Id that is also the primary key.
        /// </summary>
        public sealed class ExchangeItemHandle : RemoteTableHandle<EventContext, ExchangeItem>
        {
            public override string RemoteTableName => "exchange_item";

            /// <summary>
            /// B-tree over CharacterId; all exchange items tied to one character share a key.
            /// </summary>
            public sealed class ByCharacterIndex : RemoteTableHandle<EventContext, ExchangeItem>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(ExchangeItem row) => row.CharacterId;
                
                public ByCharacterIndex(RemoteTables.ExchangeItemHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over ExchangeId, a uint matching Exchange's Id, so one exchange's key returns
            /// its item rows.
            /// </summary>
            public sealed class ByExchangeIndex : RemoteTableHandle<EventContext, ExchangeItem>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(ExchangeItem row) => row.ExchangeId;
                
                public ByExchangeIndex(RemoteTables.ExchangeItemHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the uint row Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, ExchangeItem>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(ExchangeItem row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.ExchangeItemHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.ExchangeItemHandle.ByCharacterIndex ByCharacter;
            
            public readonly RemoteTables.ExchangeItemHandle.ByExchangeIndex ByExchange;
            
            public readonly RemoteTables.ExchangeItemHandle.IdUniqueIndex Id;
            internal ExchangeItemHandle(DbConnection conn) : base(conn)
            {
                ByCharacter = new(this);
                ByExchange = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(ExchangeItem row) => row.Id;
        }
        
        /// <summary>
        /// Handle for exchange_items_view with ItemDetailsView rows; it declares no index and no
        /// GetPrimaryKey override.
        /// </summary>
        public sealed class ExchangeItemsViewHandle : RemoteTableHandle<EventContext, ItemDetailsView>
        {
            /// <summary>
            /// Shares its row type with inventory_items_view; this name is the only thing telling
            /// the two handles apart.
            /// </summary>
            public override string RemoteTableName => "exchange_items_view";

            
            /// <summary>
            /// Only calls the base constructor; no index fields exist to build.
            /// </summary>
            internal ExchangeItemsViewHandle(DbConnection conn) : base(conn)
            {
            }
        }
        
        /// <summary>
        /// Handle for fixed_mob_group_placement: a unique uint Id that is also the primary key, and
        /// a B-tree on MapId.
        /// </summary>
        public sealed class FixedMobGroupPlacementHandle : RemoteTableHandle<EventContext, FixedMobGroupPlacement>
        {
            public override string RemoteTableName => "fixed_mob_group_placement";

            /// <summary>
            /// Unique over the uint placement Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, FixedMobGroupPlacement>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(FixedMobGroupPlacement row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.FixedMobGroupPlacementHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over MapId; every placement on one map shares a key.
            /// </summary>
            public sealed class MapIdIndex : RemoteTableHandle<EventContext, FixedMobGroupPlacement>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(FixedMobGroupPlacement row) => row.MapId;
                
                public MapIdIndex(RemoteTables.FixedMobGroupPlacementHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.FixedMobGroupPlacementHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.FixedMobGroupPlacementHandle.MapIdIndex MapId;
            internal FixedMobGroupPlacementHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                MapId = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(FixedMobGroupPlacement row) => row.Id;
        }
        
        /// <summary>
        /// Handle for inventory_item: a B-tree on CharacterId and a unique uint Id that is also the
        /// primary key.
        /// </summary>
        public sealed class InventoryItemHandle : RemoteTableHandle<EventContext, InventoryItem>
        {
            public override string RemoteTableName => "inventory_item";

            /// <summary>
            /// B-tree over CharacterId; one character's key returns all of its inventory item rows.
            /// </summary>
            public sealed class CharacterIdIndex : RemoteTableHandle<EventContext, InventoryItem>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(InventoryItem row) => row.CharacterId;
                
                public CharacterIdIndex(RemoteTables.InventoryItemHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the uint item Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, InventoryItem>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(InventoryItem row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.InventoryItemHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.InventoryItemHandle.CharacterIdIndex CharacterId;
            
            public readonly RemoteTables.InventoryItemHandle.IdUniqueIndex Id;
            internal InventoryItemHandle(DbConnection conn) : base(conn)
            {
                CharacterId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(InventoryItem row) => row.Id;
        }
        
        /// <summary>
        /// Handle for inventory_items_view with ItemDetailsView rows; like the other view-style
        /// handles it declares no index and no primary key override.
        /// </summary>
        public sealed class InventoryItemsViewHandle : RemoteTableHandle<EventContext, ItemDetailsView>
        {
            public override string RemoteTableName => "inventory_items_view";

            
            /// <summary>
            /// Only calls the base constructor.
            /// </summary>
            internal InventoryItemsViewHandle(DbConnection conn) : base(conn)
            {
            }
        }
        
        /// <summary>
        /// Handle for item_definition, identified by a uint Id used as both its only index and its
        /// primary key.
        /// </summary>
        public sealed class ItemDefinitionHandle : RemoteTableHandle<EventContext, ItemDefinition>
        {
            public override string RemoteTableName => "item_definition";

            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, ItemDefinition>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is the row's uint Id.
                /// </summary>
                protected override uint GetKey(ItemDefinition row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.ItemDefinitionHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.ItemDefinitionHandle.IdUniqueIndex Id;
            internal ItemDefinitionHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(ItemDefinition row) => row.Id;
        }
        
        /// <summary>
        /// Handle for item_set, identified by a uint Id that is both its only index and its primary
        /// key; ItemSetBonus rows point at it through a uint SetId.
        /// </summary>
        public sealed class ItemSetHandle : RemoteTableHandle<EventContext, ItemSet>
        {
            public override string RemoteTableName => "item_set";

            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, ItemSet>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is the row's uint Id.
                /// </summary>
                protected override uint GetKey(ItemSet row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.ItemSetHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.ItemSetHandle.IdUniqueIndex Id;
            internal ItemSetHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(ItemSet row) => row.Id;
        }
        
        /// <summary>
        /// Handle for item_set_bonus: a unique uint Id that is also the primary key, and a B-tree
        /// on SetId.
        /// </summary>
        public sealed class ItemSetBonusHandle : RemoteTableHandle<EventContext, ItemSetBonus>
        {
            public override string RemoteTableName => "item_set_bonus";

            /// <summary>
            /// Unique over the uint bonus Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, ItemSetBonus>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(ItemSetBonus row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.ItemSetBonusHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over SetId, a uint like ItemSet's Id; one set's key returns every bonus row
            /// for that set.
            /// </summary>
            public sealed class SetIdIndex : RemoteTableHandle<EventContext, ItemSetBonus>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(ItemSetBonus row) => row.SetId;
                
                public SetIdIndex(RemoteTables.ItemSetBonusHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.ItemSetBonusHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.ItemSetBonusHandle.SetIdIndex SetId;
            internal ItemSetBonusHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                SetId = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(ItemSetBonus row) => row.Id;
        }
        
        /// <summary>
        /// Handle for the map table, identified by a uint Id used as both its only index and its
        /// primary key; most MapId indexes in this file key on the same uint type.
        /// </summary>
        public sealed class MapHandle : RemoteTableHandle<EventContext, MapEntity>
        {
            public override string RemoteTableName => "map";

            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, MapEntity>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is the row's uint Id.
                /// </summary>
                protected override uint GetKey(MapEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.MapHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.MapHandle.IdUniqueIndex Id;
            internal MapHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(MapEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for map_door: a B-tree on FromWaypointId and a unique uint Id that is also the
        /// primary key.
        /// </summary>
        public sealed class MapDoorHandle : RemoteTableHandle<EventContext, MapDoorEntity>
        {
            public override string RemoteTableName => "map_door";

            /// <summary>
            /// B-tree over FromWaypointId, a uint like MapWaypoint's Id, so one waypoint's key
            /// returns every door row starting there.
            /// </summary>
            public sealed class FromWaypointIdIndex : RemoteTableHandle<EventContext, MapDoorEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(MapDoorEntity row) => row.FromWaypointId;
                
                public FromWaypointIdIndex(RemoteTables.MapDoorHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the uint door Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, MapDoorEntity>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(MapDoorEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.MapDoorHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.MapDoorHandle.FromWaypointIdIndex FromWaypointId;
            
            public readonly RemoteTables.MapDoorHandle.IdUniqueIndex Id;
            internal MapDoorHandle(DbConnection conn) : base(conn)
            {
                FromWaypointId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(MapDoorEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for map_grid_template: a unique ulong Id that is also the primary key, and a
        /// B-tree on the uint MapId.
        /// </summary>
        public sealed class MapGridTemplateHandle : RemoteTableHandle<EventContext, MapGridTemplate>
        {
            public override string RemoteTableName => "map_grid_template";

            /// <summary>
            /// Unique over a ulong Id, wider than the uint MapId it is grouped by.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, MapGridTemplate>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(MapGridTemplate row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.MapGridTemplateHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over MapId; every template of one map shares a key.
            /// </summary>
            public sealed class MapIdIndex : RemoteTableHandle<EventContext, MapGridTemplate>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(MapGridTemplate row) => row.MapId;
                
                public MapIdIndex(RemoteTables.MapGridTemplateHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.MapGridTemplateHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.MapGridTemplateHandle.MapIdIndex MapId;
            internal MapGridTemplateHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                MapId = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(MapGridTemplate row) => row.Id;
        }
        
        /// <summary>
        /// Handle for map_mob_spawn: a unique uint Id that is also the primary key, and a B-tree on
        /// MapId.
        /// </summary>
        public sealed class MapMobSpawnHandle : RemoteTableHandle<EventContext, MapMobSpawn>
        {
            public override string RemoteTableName => "map_mob_spawn";

            /// <summary>
            /// Unique over the uint spawn Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, MapMobSpawn>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(MapMobSpawn row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.MapMobSpawnHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over MapId; all spawn rows of one map share a key.
            /// </summary>
            public sealed class MapIdIndex : RemoteTableHandle<EventContext, MapMobSpawn>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(MapMobSpawn row) => row.MapId;
                
                public MapIdIndex(RemoteTables.MapMobSpawnHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.MapMobSpawnHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.MapMobSpawnHandle.MapIdIndex MapId;
            internal MapMobSpawnHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                MapId = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(MapMobSpawn row) => row.Id;
        }
        
        /// <summary>
        /// Handle for map_spawn_profile with MapId as both unique index and primary key, so each
        /// MapId value has at most one profile row.
        /// </summary>
        public sealed class MapSpawnProfileHandle : RemoteTableHandle<EventContext, MapSpawnProfile>
        {
            public override string RemoteTableName => "map_spawn_profile";

            public sealed class MapIdUniqueIndex : RemoteTableHandle<EventContext, MapSpawnProfile>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is the row's uint MapId.
                /// </summary>
                protected override uint GetKey(MapSpawnProfile row) => row.MapId;
                
                public MapIdUniqueIndex(RemoteTables.MapSpawnProfileHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.MapSpawnProfileHandle.MapIdUniqueIndex MapId;
            internal MapSpawnProfileHandle(DbConnection conn) : base(conn)
            {
                MapId = new(this);
            }

            /// <summary>
            /// Primary key MapId; there is no separate profile Id.
            /// </summary>
            protected override object GetPrimaryKey(MapSpawnProfile row) => row.MapId;
        }
        
        /// <summary>
        /// Handle for map_waypoint: a unique uint Id that is also the primary key, and a B-tree on
        /// MapId.
        /// </summary>
        public sealed class MapWaypointHandle : RemoteTableHandle<EventContext, MapWaypointEntity>
        {
            public override string RemoteTableName => "map_waypoint";

            /// <summary>
            /// Unique over the uint waypoint Id, the value MapDoor's FromWaypointId index keys on.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, MapWaypointEntity>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(MapWaypointEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.MapWaypointHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over MapId; every waypoint of one map shares a key.
            /// </summary>
            public sealed class MapIdIndex : RemoteTableHandle<EventContext, MapWaypointEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(MapWaypointEntity row) => row.MapId;
                
                public MapIdIndex(RemoteTables.MapWaypointHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.MapWaypointHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.MapWaypointHandle.MapIdIndex MapId;
            internal MapWaypointHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                MapId = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(MapWaypointEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for market_item_day_stat with three indexes: a B-tree on Day, a unique ulong Id
        /// that is also the primary key, and a B-tree on the item and day pair.
        /// </summary>
        public sealed class MarketItemDayStatHandle : RemoteTableHandle<EventContext, MarketItemDayStatEntity>
        {
            public override string RemoteTableName => "market_item_day_stat";

            /// <summary>
            /// B-tree over the uint Day; a lookup with day 20 returns stat rows for every item on
            /// that day.
            /// </summary>
            public sealed class ByDayIndex : RemoteTableHandle<EventContext, MarketItemDayStatEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(MarketItemDayStatEntity row) => row.Day;
                
                public ByDayIndex(RemoteTables.MarketItemDayStatHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the ulong stat Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, MarketItemDayStatEntity>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(MarketItemDayStatEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.MarketItemDayStatHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Tuple key of ItemDefinitionId then Day; (501, 20) matches only rows for item 501 on
            /// day 20, while ByDay alone would also return other items.
            /// </summary>
            public sealed class ByItemAndDayIndex : RemoteTableHandle<EventContext, MarketItemDayStatEntity>.BTreeIndexBase<(uint ItemDefinitionId, uint Day)>
            {
                /// <summary>
                /// Builds the pair in the order ItemDefinitionId, Day; passing (20, 501) would look
                /// up a different key.
                /// </summary>
                protected override (uint ItemDefinitionId, uint Day) GetKey(MarketItemDayStatEntity row) => (row.ItemDefinitionId, row.Day);
                
                public ByItemAndDayIndex(RemoteTables.MarketItemDayStatHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.MarketItemDayStatHandle.ByDayIndex ByDay;
            
            public readonly RemoteTables.MarketItemDayStatHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.MarketItemDayStatHandle.ByItemAndDayIndex ByItemAndDay;
            internal MarketItemDayStatHandle(DbConnection conn) : base(conn)
            {
                ByDay = new(this);
                Id = new(this);
                ByItemAndDay = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id, not the item and day pair.
            /// </summary>
            protected override object GetPrimaryKey(MarketItemDayStatEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for market_item_summary with ItemDefinitionId as both unique index and primary
        /// key, so one summary row per item definition value.
        /// </summary>
        public sealed class MarketItemSummaryHandle : RemoteTableHandle<EventContext, MarketItemSummaryEntity>
        {
            public override string RemoteTableName => "market_item_summary";

            public sealed class ItemDefinitionIdUniqueIndex : RemoteTableHandle<EventContext, MarketItemSummaryEntity>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is the row's uint ItemDefinitionId.
                /// </summary>
                protected override uint GetKey(MarketItemSummaryEntity row) => row.ItemDefinitionId;
                
                public ItemDefinitionIdUniqueIndex(RemoteTables.MarketItemSummaryHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.MarketItemSummaryHandle.ItemDefinitionIdUniqueIndex ItemDefinitionId;
            internal MarketItemSummaryHandle(DbConnection conn) : base(conn)
            {
                ItemDefinitionId = new(this);
            }

            /// <summary>
            /// Primary key ItemDefinitionId.
            /// </summary>
            protected override object GetPrimaryKey(MarketItemSummaryEntity row) => row.ItemDefinitionId;
        }
        
        /// <summary>
        /// Handle for market_listing with three indexes: a unique ulong Id that is also the primary
        /// key, a B-tree on item and quantity, and a B-tree on the seller.
        /// </summary>
        public sealed class MarketListingHandle : RemoteTableHandle<EventContext, MarketListingEntity>
        {
            public override string RemoteTableName => "market_listing";

            /// <summary>
            /// Unique over the ulong listing Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, MarketListingEntity>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(MarketListingEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.MarketListingHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Tuple key of ItemDefinitionId then Quantity; listings of item 501 with quantities 1
            /// and 10 sit under different keys, (501, 1) and (501, 10).
            /// </summary>
            public sealed class ByItemAndLotIndex : RemoteTableHandle<EventContext, MarketListingEntity>.BTreeIndexBase<(uint ItemDefinitionId, uint Quantity)>
            {
                /// <summary>
                /// Builds the key from the row's Quantity column, so a row whose quantity changes
                /// moves to a different key in this index.
                /// </summary>
                protected override (uint ItemDefinitionId, uint Quantity) GetKey(MarketListingEntity row) => (row.ItemDefinitionId, row.Quantity);
                
                public ByItemAndLotIndex(RemoteTables.MarketListingHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over SellerCharacterId; the index is named BySeller but reads that column.
            /// </summary>
            public sealed class BySellerIndex : RemoteTableHandle<EventContext, MarketListingEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(MarketListingEntity row) => row.SellerCharacterId;
                
                public BySellerIndex(RemoteTables.MarketListingHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.MarketListingHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.MarketListingHandle.ByItemAndLotIndex ByItemAndLot;
            
            public readonly RemoteTables.MarketListingHandle.BySellerIndex BySeller;
            internal MarketListingHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                ByItemAndLot = new(this);
                BySeller = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(MarketListingEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for mob_definition, identified by a uint Id used as both its only index and its
        /// primary key; loot and spell tables refer to it through MobDefinitionId.
        /// </summary>
        public sealed class MobDefinitionHandle : RemoteTableHandle<EventContext, MobDefinition>
        {
            public override string RemoteTableName => "mob_definition";

            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, MobDefinition>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is the row's uint Id.
                /// </summary>
                protected override uint GetKey(MobDefinition row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.MobDefinitionHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.MobDefinitionHandle.IdUniqueIndex Id;
            internal MobDefinitionHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(MobDefinition row) => row.Id;
        }
        
        /// <summary>
        /// Handle for mob_group: a unique uint Id that is also the primary key, and a B-tree on
        /// MapId.
        /// </summary>
        public sealed class MobGroupHandle : RemoteTableHandle<EventContext, MobGroup>
        {
            public override string RemoteTableName => "mob_group";

            /// <summary>
            /// Unique over the uint group Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, MobGroup>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(MobGroup row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.MobGroupHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over MapId; every mob group on one map shares a key.
            /// </summary>
            public sealed class MapIdIndex : RemoteTableHandle<EventContext, MobGroup>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(MobGroup row) => row.MapId;
                
                public MapIdIndex(RemoteTables.MobGroupHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.MobGroupHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.MobGroupHandle.MapIdIndex MapId;
            internal MobGroupHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                MapId = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(MobGroup row) => row.Id;
        }
        
        /// <summary>
        /// Handle for mob_loot_table: a unique ulong Id that is also the primary key, and a B-tree
        /// on MobDefinitionId.
        /// </summary>
        public sealed class MobLootTableHandle : RemoteTableHandle<EventContext, MobLootTable>
        {
            public override string RemoteTableName => "mob_loot_table";

            /// <summary>
            /// Unique over a ulong Id, while the mob it belongs to is keyed by a uint.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, MobLootTable>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(MobLootTable row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.MobLootTableHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over MobDefinitionId; one mob definition's key returns all of its loot rows.
            /// </summary>
            public sealed class MobDefinitionIdIndex : RemoteTableHandle<EventContext, MobLootTable>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(MobLootTable row) => row.MobDefinitionId;
                
                public MobDefinitionIdIndex(RemoteTables.MobLootTableHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.MobLootTableHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.MobLootTableHandle.MobDefinitionIdIndex MobDefinitionId;
            internal MobLootTableHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                MobDefinitionId = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(MobLootTable row) => row.Id;
        }
        
        /// <summary>
        /// Handle for mob_spell: a unique ulong Id that is also the primary key, and a B-tree on
        /// MobDefinitionId.
        /// </summary>
        public sealed class MobSpellHandle : RemoteTableHandle<EventContext, MobSpell>
        {
            public override string RemoteTableName => "mob_spell";

            /// <summary>
            /// Unique over the ulong row Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, MobSpell>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(MobSpell row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.MobSpellHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over MobDefinitionId; all spells of one mob definition share a key.
            /// </summary>
            public sealed class MobDefinitionIdIndex : RemoteTableHandle<EventContext, MobSpell>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(MobSpell row) => row.MobDefinitionId;
                
                public MobDefinitionIdIndex(RemoteTables.MobSpellHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.MobSpellHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.MobSpellHandle.MobDefinitionIdIndex MobDefinitionId;
            internal MobSpellHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                MobDefinitionId = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(MobSpell row) => row.Id;
        }
        
        /// <summary>
        /// Handle for my_chat with ChatPrivateMessage rows; unlike chat_public it has only the
        /// unique ulong Id, which is also the primary key, and no map index.
        /// </summary>
        public sealed class MyChatHandle : RemoteTableHandle<EventContext, ChatPrivateMessage>
        {
            public override string RemoteTableName => "my_chat";

            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, ChatPrivateMessage>.UniqueIndexBase<ulong>
            {
                /// <summary>
                /// Key is the message's ulong Id.
                /// </summary>
                protected override ulong GetKey(ChatPrivateMessage row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.MyChatHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.MyChatHandle.IdUniqueIndex Id;
            internal MyChatHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong message Id.
            /// </summary>
            protected override object GetPrimaryKey(ChatPrivateMessage row) => row.Id;
        }
        
        /// <summary>
        /// Handle for my_market_listings; it reuses MarketListingEntity but declares no index and
        /// no GetPrimaryKey override, so the Id, item and seller lookups live only on
        /// MarketListingHandle.
        /// </summary>
        public sealed class MyMarketListingsHandle : RemoteTableHandle<EventContext, MarketListingEntity>
        {
            public override string RemoteTableName => "my_market_listings";

            
            /// <summary>
            /// Only calls the base constructor.
            /// </summary>
            internal MyMarketListingsHandle(DbConnection conn) : base(conn)
            {
            }
        }
        
        /// <summary>
        /// Handle for npc_definition: a unique uint Id that is also the primary key, and a B-tree
        /// on MapId.
        /// </summary>
        public sealed class NpcDefinitionHandle : RemoteTableHandle<EventContext, NpcDefinitionEntity>
        {
            public override string RemoteTableName => "npc_definition";

            /// <summary>
            /// Unique over the uint NPC Id, the type NpcEncounter and NpcShopItem use for NpcId.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, NpcDefinitionEntity>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(NpcDefinitionEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.NpcDefinitionHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over MapId; every NPC on one map shares a key.
            /// </summary>
            public sealed class MapIdIndex : RemoteTableHandle<EventContext, NpcDefinitionEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(NpcDefinitionEntity row) => row.MapId;
                
                public MapIdIndex(RemoteTables.NpcDefinitionHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.NpcDefinitionHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.NpcDefinitionHandle.MapIdIndex MapId;
            internal NpcDefinitionHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                MapId = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(NpcDefinitionEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for npc_encounter: a unique uint Id that is also the primary key, and a B-tree on
        /// NpcId.
        /// </summary>
        public sealed class NpcEncounterHandle : RemoteTableHandle<EventContext, NpcEncounterEntity>
        {
            public override string RemoteTableName => "npc_encounter";

            /// <summary>
            /// Unique over the uint encounter Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, NpcEncounterEntity>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(NpcEncounterEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.NpcEncounterHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over NpcId; one NPC's key returns all of its encounter rows.
            /// </summary>
            public sealed class ByNpcIndex : RemoteTableHandle<EventContext, NpcEncounterEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(NpcEncounterEntity row) => row.NpcId;
                
                public ByNpcIndex(RemoteTables.NpcEncounterHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.NpcEncounterHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.NpcEncounterHandle.ByNpcIndex ByNpc;
            internal NpcEncounterHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                ByNpc = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(NpcEncounterEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for npc_shop_item: a unique uint Id that is also the primary key, and a B-tree on
        /// NpcId.
        /// </summary>
        public sealed class NpcShopItemHandle : RemoteTableHandle<EventContext, NpcShopItemEntity>
        {
            public override string RemoteTableName => "npc_shop_item";

            /// <summary>
            /// Unique over the uint shop item Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, NpcShopItemEntity>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(NpcShopItemEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.NpcShopItemHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over NpcId; all shop items of one NPC share a key.
            /// </summary>
            public sealed class ByNpcIndex : RemoteTableHandle<EventContext, NpcShopItemEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(NpcShopItemEntity row) => row.NpcId;
                
                public ByNpcIndex(RemoteTables.NpcShopItemHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.NpcShopItemHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.NpcShopItemHandle.ByNpcIndex ByNpc;
            internal NpcShopItemHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                ByNpc = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(NpcShopItemEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for party, identified by a ulong Id used as both its only index and its primary
        /// key; PartyMember's PartyId index keys on the same ulong type.
        /// </summary>
        public sealed class PartyHandle : RemoteTableHandle<EventContext, PartyEntity>
        {
            public override string RemoteTableName => "party";

            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, PartyEntity>.UniqueIndexBase<ulong>
            {
                /// <summary>
                /// Key is the party's ulong Id.
                /// </summary>
                protected override ulong GetKey(PartyEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.PartyHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.PartyHandle.IdUniqueIndex Id;
            internal PartyHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(PartyEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for party_invite: a unique ulong Id that is also the primary key, and B-trees on
        /// the invitee and the inviter character.
        /// </summary>
        public sealed class PartyInviteHandle : RemoteTableHandle<EventContext, PartyInviteEntity>
        {
            public override string RemoteTableName => "party_invite";

            /// <summary>
            /// Unique over the ulong invite Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, PartyInviteEntity>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(PartyInviteEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.PartyInviteHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over InviteeCharacterId; a character's key here lists invites addressed to
            /// it.
            /// </summary>
            public sealed class InviteeCharacterIdIndex : RemoteTableHandle<EventContext, PartyInviteEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(PartyInviteEntity row) => row.InviteeCharacterId;
                
                public InviteeCharacterIdIndex(RemoteTables.PartyInviteHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over InviterCharacterId; the same character value is matched separately from
            /// the invitee column.
            /// </summary>
            public sealed class InviterCharacterIdIndex : RemoteTableHandle<EventContext, PartyInviteEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(PartyInviteEntity row) => row.InviterCharacterId;
                
                public InviterCharacterIdIndex(RemoteTables.PartyInviteHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.PartyInviteHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.PartyInviteHandle.InviteeCharacterIdIndex InviteeCharacterId;
            
            public readonly RemoteTables.PartyInviteHandle.InviterCharacterIdIndex InviterCharacterId;
            internal PartyInviteHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                InviteeCharacterId = new(this);
                InviterCharacterId = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(PartyInviteEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for party_member with three indexes: a unique index on CharacterId, so a
        /// character value appears in at most one member row, a unique ulong Id that is also the
        /// primary key, and a B-tree on PartyId.
        /// </summary>
        public sealed class PartyMemberHandle : RemoteTableHandle<EventContext, PartyMemberEntity>
        {
            public override string RemoteTableName => "party_member";

            /// <summary>
            /// Unique over CharacterId, unlike most character indexes in this file, which are
            /// B-trees that allow many rows per character.
            /// </summary>
            public sealed class CharacterIdUniqueIndex : RemoteTableHandle<EventContext, PartyMemberEntity>.UniqueIndexBase<uint>
            {
                protected override uint GetKey(PartyMemberEntity row) => row.CharacterId;
                
                public CharacterIdUniqueIndex(RemoteTables.PartyMemberHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the ulong member Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, PartyMemberEntity>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(PartyMemberEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.PartyMemberHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over the ulong PartyId; one party's key returns all of its member rows.
            /// </summary>
            public sealed class PartyIdIndex : RemoteTableHandle<EventContext, PartyMemberEntity>.BTreeIndexBase<ulong>
            {
                protected override ulong GetKey(PartyMemberEntity row) => row.PartyId;
                
                public PartyIdIndex(RemoteTables.PartyMemberHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.PartyMemberHandle.CharacterIdUniqueIndex CharacterId;
            
            public readonly RemoteTables.PartyMemberHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.PartyMemberHandle.PartyIdIndex PartyId;
            /// <summary>
            /// All three indexes are built after base(conn), each bound to this handle.
            /// </summary>
            internal PartyMemberHandle(DbConnection conn) : base(conn)
            {
                CharacterId = new(this);
                Id = new(this);
                PartyId = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id, not CharacterId, even though CharacterId is also
            /// unique.
            /// </summary>
            protected override object GetPrimaryKey(PartyMemberEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for quest_definition, identified by a uint Id used as both its only index and its
        /// primary key.
        /// </summary>
        public sealed class QuestDefinitionHandle : RemoteTableHandle<EventContext, QuestDefinitionEntity>
        {
            public override string RemoteTableName => "quest_definition";

            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, QuestDefinitionEntity>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is the row's uint Id.
                /// </summary>
                protected override uint GetKey(QuestDefinitionEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.QuestDefinitionHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.QuestDefinitionHandle.IdUniqueIndex Id;
            internal QuestDefinitionHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(QuestDefinitionEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for quest_objective_progress: a B-tree on CharacterQuestId and a unique ulong Id
        /// that is also the primary key.
        /// </summary>
        public sealed class QuestObjectiveProgressHandle : RemoteTableHandle<EventContext, QuestObjectiveProgressEntity>
        {
            public override string RemoteTableName => "quest_objective_progress";

            /// <summary>
            /// B-tree over CharacterQuestId, a ulong like CharacterQuest's Id; one quest's key
            /// returns all of its objective progress rows.
            /// </summary>
            public sealed class ByCharacterQuestIdIndex : RemoteTableHandle<EventContext, QuestObjectiveProgressEntity>.BTreeIndexBase<ulong>
            {
                protected override ulong GetKey(QuestObjectiveProgressEntity row) => row.CharacterQuestId;
                
                public ByCharacterQuestIdIndex(RemoteTables.QuestObjectiveProgressHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over the ulong progress Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, QuestObjectiveProgressEntity>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(QuestObjectiveProgressEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.QuestObjectiveProgressHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.QuestObjectiveProgressHandle.ByCharacterQuestIdIndex ByCharacterQuestId;
            
            public readonly RemoteTables.QuestObjectiveProgressHandle.IdUniqueIndex Id;
            internal QuestObjectiveProgressHandle(DbConnection conn) : base(conn)
            {
                ByCharacterQuestId = new(this);
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(QuestObjectiveProgressEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for spell_definition, identified by a uint Id used as both its only index and its
        /// primary key; SpellEffect's SpellId index uses the same uint type.
        /// </summary>
        public sealed class SpellDefinitionHandle : RemoteTableHandle<EventContext, SpellDefinition>
        {
            public override string RemoteTableName => "spell_definition";

            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, SpellDefinition>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is the row's uint Id.
                /// </summary>
                protected override uint GetKey(SpellDefinition row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.SpellDefinitionHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.SpellDefinitionHandle.IdUniqueIndex Id;
            internal SpellDefinitionHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(SpellDefinition row) => row.Id;
        }
        
        /// <summary>
        /// Handle for spell_effect: a unique ulong Id that is also the primary key, and a B-tree on
        /// SpellId.
        /// </summary>
        public sealed class SpellEffectHandle : RemoteTableHandle<EventContext, SpellEffect>
        {
            public override string RemoteTableName => "spell_effect";

            /// <summary>
            /// Unique over the ulong effect Id.
            /// </summary>
            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, SpellEffect>.UniqueIndexBase<ulong>
            {
                protected override ulong GetKey(SpellEffect row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.SpellEffectHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over SpellId; one spell's key returns all of its effect rows.
            /// </summary>
            public sealed class SpellIdIndex : RemoteTableHandle<EventContext, SpellEffect>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(SpellEffect row) => row.SpellId;
                
                public SpellIdIndex(RemoteTables.SpellEffectHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.SpellEffectHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.SpellEffectHandle.SpellIdIndex SpellId;
            internal SpellEffectHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                SpellId = new(this);
            }

            /// <summary>
            /// Primary key is the ulong Id.
            /// </summary>
            protected override object GetPrimaryKey(SpellEffect row) => row.Id;
        }
        
        /// <summary>
        /// Handle for the user table with two unique indexes, Identity and PlayerId; Identity is
        /// also the primary key.
        /// </summary>
        public sealed class UserHandle : RemoteTableHandle<EventContext, User>
        {
            public override string RemoteTableName => "user";

            /// <summary>
            /// Unique over Identity, so an Identity value matches at most one user row.
            /// </summary>
            public sealed class IdentityUniqueIndex : RemoteTableHandle<EventContext, User>.UniqueIndexBase<Identity>
            {
                protected override Identity GetKey(User row) => row.Identity;
                
                public IdentityUniqueIndex(RemoteTables.UserHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// Unique over a signed int PlayerId, the only signed scalar key among the unique
            /// indexes here, so a negative value is a valid key.
            /// </summary>
            public sealed class PlayerIdUniqueIndex : RemoteTableHandle<EventContext, User>.UniqueIndexBase<int>
            {
                /// <summary>
                /// Reads PlayerId; two rows with the same PlayerId cannot both be found through
                /// this unique index.
                /// </summary>
                protected override int GetKey(User row) => row.PlayerId;
                
                public PlayerIdUniqueIndex(RemoteTables.UserHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.UserHandle.IdentityUniqueIndex Identity;
            
            public readonly RemoteTables.UserHandle.PlayerIdUniqueIndex PlayerId;
            /// <summary>
            /// Both unique indexes are created after base(conn), each bound to this handle.
            /// </summary>
            internal UserHandle(DbConnection conn) : base(conn)
            {
                Identity = new(this);
                PlayerId = new(this);
            }

            /// <summary>
            /// Primary key is the Identity value boxed as object rather than a number, matching the
            /// Identity unique index above.
            /// </summary>
            protected override object GetPrimaryKey(User row) => row.Identity;
        }
        
        /// <summary>
        /// Handle for world_object_definition: a unique uint Id that is also the primary key, and a
        /// B-tree on MapId.
        /// </summary>
        public sealed class WorldObjectDefinitionHandle : RemoteTableHandle<EventContext, WorldObjectDefinitionEntity>
        {
            public override string RemoteTableName => "world_object_definition";

            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, WorldObjectDefinitionEntity>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is the row's uint Id.
                /// </summary>
                protected override uint GetKey(WorldObjectDefinitionEntity row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.WorldObjectDefinitionHandle table) : base(table)
                {
                }
            }
            /// <summary>
            /// B-tree over MapId; every world object on one map shares a key.
            /// </summary>
            public sealed class MapIdIndex : RemoteTableHandle<EventContext, WorldObjectDefinitionEntity>.BTreeIndexBase<uint>
            {
                protected override uint GetKey(WorldObjectDefinitionEntity row) => row.MapId;
                
                public MapIdIndex(RemoteTables.WorldObjectDefinitionHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.WorldObjectDefinitionHandle.IdUniqueIndex Id;
            
            public readonly RemoteTables.WorldObjectDefinitionHandle.MapIdIndex MapId;
            internal WorldObjectDefinitionHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
                MapId = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(WorldObjectDefinitionEntity row) => row.Id;
        }
        
        /// <summary>
        /// Handle for zone_definition, identified by a uint Id used as both its only index and its
        /// primary key.
        /// </summary>
        public sealed class ZoneDefinitionHandle : RemoteTableHandle<EventContext, ZoneDefinition>
        {
            public override string RemoteTableName => "zone_definition";

            public sealed class IdUniqueIndex : RemoteTableHandle<EventContext, ZoneDefinition>.UniqueIndexBase<uint>
            {
                /// <summary>
                /// Key is the row's uint Id.
                /// </summary>
                protected override uint GetKey(ZoneDefinition row) => row.Id;
                
                public IdUniqueIndex(RemoteTables.ZoneDefinitionHandle table) : base(table)
                {
                }
            }
            
            public readonly RemoteTables.ZoneDefinitionHandle.IdUniqueIndex Id;
            internal ZoneDefinitionHandle(DbConnection conn) : base(conn)
            {
                Id = new(this);
            }

            /// <summary>
            /// Primary key is the uint Id.
            /// </summary>
            protected override object GetPrimaryKey(ZoneDefinition row) => row.Id;
        }
    }
}
