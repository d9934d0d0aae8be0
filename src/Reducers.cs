/*
 * Sends reducer calls to the server and routes their results to typed C# events. Each public call
 * method wraps its arguments in the matching Reducer record and hands it to InternalCallReducer on
 * conn, the connection given to the constructor and kept by RemoteBase. Each internal Invoke
 * method takes a ReducerEventContext together with that record type, unpacks the record's fields
 * and raises the event. When no subscriber exists, Invoke defers to Unhandled, which decides the
 * return value. Call methods never look at the events, so a request goes out whether or not anyone
 * listens for its result.
 */
#nullable enable

using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;
namespace SpacetimeDB.Types
{
    using global::System;
    using global::SpacetimeDB;

    /// <summary>
    /// One call method, one result event and one Invoke per reducer of Reducer. A result whose
    /// event has no handler is not reported, except a failed one, which goes to
    /// InternalOnUnhandledReducerError.
    /// </summary>
    public sealed class RemoteReducers : RemoteBase
    {
        /// <summary>
        /// Only code in the same assembly can construct this class. Every call method below reaches
        /// the connection given here as conn.
        /// </summary>
        internal RemoteReducers(DbConnection conn) : base(conn) { }

        /// <summary>
        /// Subscribers receive the context plus an Exception built from the Failed status message.
        /// With no subscriber, a failed result that had no handler is dropped without any report.
        /// </summary>
        internal event Action<ReducerEventContext, Exception>? InternalOnUnhandledReducerError;

        /// <summary>
        /// Called when a reducer result has no handler: a failed call is raised as unhandled.
        /// Returns false, the Invoke result for a result no handler saw.
        /// </summary>
        private bool Unhandled(ReducerEventContext ctx)
        {
            // Only the Failed case raises anything. A successful result, or any other status, with
            // no handler just returns false with no side effect.
            if (ctx.Event.Status is Status.Failed failed)
            {
                // The exception is created but never thrown, so its StackTrace stays null and only
                // Message carries information.
                InternalOnUnhandledReducerError?.Invoke(ctx, new Exception(failed.Message));
            }
            return false;
        }

        /// <summary>
        /// Handlers receive the same context the Invoke method got, followed by the invite id taken
        /// from the call record.
        /// </summary>
        public delegate void AcceptDuelInviteHandler(ReducerEventContext ctx, uint inviteId);
        /// <summary>
        /// Several subscribers may attach. They run in subscription order, and an exception from
        /// one stops the rest and escapes the Invoke method.
        /// </summary>
        public event AcceptDuelInviteHandler? OnAcceptDuelInvite;

        /// <summary>
        /// Sends the call without checking OnAcceptDuelInvite, so the request goes out even when
        /// nobody is subscribed.
        /// </summary>
        public void AcceptDuelInvite(uint inviteId)
        {
            conn.InternalCallReducer(new Reducer.AcceptDuelInvite(inviteId));
        }

        /// <summary>
        /// Returns true once handlers have run. False means no subscriber existed, so the result
        /// went unreported unless it failed.
        /// </summary>
        internal bool InvokeAcceptDuelInvite(ReducerEventContext ctx, Reducer.AcceptDuelInvite args)
        {
            // The pattern copies the event into a local before testing it, so a subscriber removed
            // on another thread between the test and the call cannot cause a null invocation.
            if (OnAcceptDuelInvite is not { } handler) return Unhandled(ctx);
            handler(ctx, args.InviteId);
            return true;
        }

        /// <summary>
        /// Here inviteId is a ulong, unlike the uint inviteId of the duel calls.
        /// </summary>
        public delegate void AcceptPartyInviteHandler(ReducerEventContext ctx, uint characterId, ulong inviteId);
        public event AcceptPartyInviteHandler? OnAcceptPartyInvite;

        /// <summary>
        /// Argument order is characterId then inviteId, exactly as the handler later receives them.
        /// </summary>
        public void AcceptPartyInvite(uint characterId, ulong inviteId)
        {
            conn.InternalCallReducer(new Reducer.AcceptPartyInvite(characterId, inviteId));
        }

        internal bool InvokeAcceptPartyInvite(ReducerEventContext ctx, Reducer.AcceptPartyInvite args)
        {
            // Uses the same snapshot-then-fallback pattern as every other Invoke. With no
            // subscriber, Unhandled supplies the return value.
            if (OnAcceptPartyInvite is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId, args.InviteId);
            return true;
        }

        /// <summary>
        /// questId and giverNpcId are both uint, so the compiler will not catch them being swapped
        /// at a call site.
        /// </summary>
        public delegate void AcceptQuestHandler(ReducerEventContext ctx, uint questId, uint giverNpcId);
        public event AcceptQuestHandler? OnAcceptQuest;

        public void AcceptQuest(uint questId, uint giverNpcId)
        {
            conn.InternalCallReducer(new Reducer.AcceptQuest(questId, giverNpcId));
        }

        internal bool InvokeAcceptQuest(ReducerEventContext ctx, Reducer.AcceptQuest args)
        {
            if (OnAcceptQuest is not { } handler) return Unhandled(ctx);
            // Fields are read back from args in declared order, matching the delegate's parameter
            // list.
            handler(ctx, args.QuestId, args.GiverNpcId);
            return true;
        }

        /// <summary>
        /// Handlers get raw exactly as the record carries it; nothing in this class parses or trims
        /// it.
        /// </summary>
        public delegate void AdminCommandHandler(ReducerEventContext ctx, string raw);
        public event AdminCommandHandler? OnAdminCommand;

        /// <summary>
        /// Under nullable annotations raw is non-nullable, but passing null only earns a compiler
        /// warning. This method performs no runtime check.
        /// </summary>
        public void AdminCommand(string raw)
        {
            conn.InternalCallReducer(new Reducer.AdminCommand(raw));
        }

        internal bool InvokeAdminCommand(ReducerEventContext ctx, Reducer.AdminCommand args)
        {
            if (OnAdminCommand is not { } handler) return Unhandled(ctx);
            handler(ctx, args.Raw);
            return true;
        }

        public delegate void AdminGiveItemHandler(ReducerEventContext ctx, string characterName, uint itemDefinitionId);
        public event AdminGiveItemHandler? OnAdminGiveItem;

        /// <summary>
        /// The target is chosen by name and the item by id, and neither is validated before
        /// sending.
        /// </summary>
        public void AdminGiveItem(string characterName, uint itemDefinitionId)
        {
            conn.InternalCallReducer(new Reducer.AdminGiveItem(characterName, itemDefinitionId));
        }

        internal bool InvokeAdminGiveItem(ReducerEventContext ctx, Reducer.AdminGiveItem args)
        {
            // With no OnAdminGiveItem subscriber, a failed give still surfaces through
            // InternalOnUnhandledReducerError, while a successful one produces nothing.
            if (OnAdminGiveItem is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterName, args.ItemDefinitionId);
            return true;
        }

        /// <summary>
        /// amount is a ulong, so any value from 0 to 18446744073709551615 can be requested. No
        /// lower bound is enforced here.
        /// </summary>
        public delegate void AdminGiveKomasHandler(ReducerEventContext ctx, string characterName, ulong amount);
        public event AdminGiveKomasHandler? OnAdminGiveKomas;

        public void AdminGiveKomas(string characterName, ulong amount)
        {
            conn.InternalCallReducer(new Reducer.AdminGiveKomas(characterName, amount));
        }

        internal bool InvokeAdminGiveKomas(ReducerEventContext ctx, Reducer.AdminGiveKomas args)
        {
            if (OnAdminGiveKomas is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterName, args.Amount);
            return true;
        }

        public delegate void AdminGiveQuestHandler(ReducerEventContext ctx, string characterName, uint questId, uint giverNpcId);
        public event AdminGiveQuestHandler? OnAdminGiveQuest;

        /// <summary>
        /// The two uint ids can be swapped without a compile error, so keep questId before
        /// giverNpcId.
        /// </summary>
        public void AdminGiveQuest(string characterName, uint questId, uint giverNpcId)
        {
            conn.InternalCallReducer(new Reducer.AdminGiveQuest(characterName, questId, giverNpcId));
        }

        internal bool InvokeAdminGiveQuest(ReducerEventContext ctx, Reducer.AdminGiveQuest args)
        {
            if (OnAdminGiveQuest is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterName, args.QuestId, args.GiverNpcId);
            return true;
        }

        public delegate void AdminGiveSwordHandler(ReducerEventContext ctx, string characterName);
        public event AdminGiveSwordHandler? OnAdminGiveSword;

        /// <summary>
        /// Only the character name travels with this call.
        /// </summary>
        public void AdminGiveSword(string characterName)
        {
            conn.InternalCallReducer(new Reducer.AdminGiveSword(characterName));
        }

        internal bool InvokeAdminGiveSword(ReducerEventContext ctx, Reducer.AdminGiveSword args)
        {
            if (OnAdminGiveSword is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterName);
            return true;
        }

        /// <summary>
        /// There is no argument besides the context, so a handler can learn the outcome only from
        /// ctx.
        /// </summary>
        public delegate void AdminRemapLegacyRacesHandler(ReducerEventContext ctx);
        public event AdminRemapLegacyRacesHandler? OnAdminRemapLegacyRaces;

        public void AdminRemapLegacyRaces()
        {
            // The record has no fields, so every call sends an identical request.
            conn.InternalCallReducer(new Reducer.AdminRemapLegacyRaces());
        }

        internal bool InvokeAdminRemapLegacyRaces(ReducerEventContext ctx, Reducer.AdminRemapLegacyRaces args)
        {
            // args is not read, because the record has no fields to forward.
            if (OnAdminRemapLegacyRaces is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        /// <summary>
        /// Like the other reseed calls this carries no arguments, so repeated calls send the same
        /// record.
        /// </summary>
        public delegate void AdminReseedAppearanceCatalogHandler(ReducerEventContext ctx);
        public event AdminReseedAppearanceCatalogHandler? OnAdminReseedAppearanceCatalog;

        public void AdminReseedAppearanceCatalog()
        {
            conn.InternalCallReducer(new Reducer.AdminReseedAppearanceCatalog());
        }

        internal bool InvokeAdminReseedAppearanceCatalog(ReducerEventContext ctx, Reducer.AdminReseedAppearanceCatalog args)
        {
            // With no subscriber, a failed reseed is still reported through the unhandled-error
            // event.
            if (OnAdminReseedAppearanceCatalog is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        /// <summary>
        /// Each reseed reducer has its own event. Subscribing here tells nothing about the other
        /// reseed calls.
        /// </summary>
        public delegate void AdminReseedCombatGridsHandler(ReducerEventContext ctx);
        public event AdminReseedCombatGridsHandler? OnAdminReseedCombatGrids;

        public void AdminReseedCombatGrids()
        {
            conn.InternalCallReducer(new Reducer.AdminReseedCombatGrids());
        }

        internal bool InvokeAdminReseedCombatGrids(ReducerEventContext ctx, Reducer.AdminReseedCombatGrids args)
        {
            if (OnAdminReseedCombatGrids is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void AdminReseedDoorsHandler(ReducerEventContext ctx);
        public event AdminReseedDoorsHandler? OnAdminReseedDoors;

        /// <summary>
        /// Calling this twice sends two independent requests, because this class does no
        /// deduplication or throttling.
        /// </summary>
        public void AdminReseedDoors()
        {
            conn.InternalCallReducer(new Reducer.AdminReseedDoors());
        }

        internal bool InvokeAdminReseedDoors(ReducerEventContext ctx, Reducer.AdminReseedDoors args)
        {
            // True here means only that a subscriber ran, not that the reducer succeeded. Check
            // ctx.Event.Status for that.
            if (OnAdminReseedDoors is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void AdminReseedEncountersHandler(ReducerEventContext ctx);
        public event AdminReseedEncountersHandler? OnAdminReseedEncounters;

        /// <summary>
        /// Parameterless like its siblings. Within this class the result comes back only through
        /// InvokeAdminReseedEncounters.
        /// </summary>
        public void AdminReseedEncounters()
        {
            conn.InternalCallReducer(new Reducer.AdminReseedEncounters());
        }

        internal bool InvokeAdminReseedEncounters(ReducerEventContext ctx, Reducer.AdminReseedEncounters args)
        {
            if (OnAdminReseedEncounters is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void AdminReseedItemsHandler(ReducerEventContext ctx);
        public event AdminReseedItemsHandler? OnAdminReseedItems;

        /// <summary>
        /// The record is created fresh on each call and is not kept by this class.
        /// </summary>
        public void AdminReseedItems()
        {
            conn.InternalCallReducer(new Reducer.AdminReseedItems());
        }

        internal bool InvokeAdminReseedItems(ReducerEventContext ctx, Reducer.AdminReseedItems args)
        {
            // Handlers are called for every status, so a subscriber must inspect ctx itself to
            // tell success from failure.
            if (OnAdminReseedItems is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void AdminReseedMapsHandler(ReducerEventContext ctx);
        public event AdminReseedMapsHandler? OnAdminReseedMaps;

        /// <summary>
        /// No argument selects a subset, so the record type alone identifies the request.
        /// </summary>
        public void AdminReseedMaps()
        {
            conn.InternalCallReducer(new Reducer.AdminReseedMaps());
        }

        internal bool InvokeAdminReseedMaps(ReducerEventContext ctx, Reducer.AdminReseedMaps args)
        {
            if (OnAdminReseedMaps is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        /// <summary>
        /// Handlers for this event see only the context, since the call sends no value.
        /// </summary>
        public delegate void AdminReseedMobsHandler(ReducerEventContext ctx);
        public event AdminReseedMobsHandler? OnAdminReseedMobs;

        public void AdminReseedMobs()
        {
            conn.InternalCallReducer(new Reducer.AdminReseedMobs());
        }

        internal bool InvokeAdminReseedMobs(ReducerEventContext ctx, Reducer.AdminReseedMobs args)
        {
            if (OnAdminReseedMobs is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void AdminReseedShopsHandler(ReducerEventContext ctx);
        public event AdminReseedShopsHandler? OnAdminReseedShops;

        /// <summary>
        /// This method holds no state between calls; each call builds a new empty record.
        /// </summary>
        public void AdminReseedShops()
        {
            conn.InternalCallReducer(new Reducer.AdminReseedShops());
        }

        internal bool InvokeAdminReseedShops(ReducerEventContext ctx, Reducer.AdminReseedShops args)
        {
            if (OnAdminReseedShops is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void AdminReseedSpellsHandler(ReducerEventContext ctx);
        public event AdminReseedSpellsHandler? OnAdminReseedSpells;

        /// <summary>
        /// Nothing is returned to the caller. Any outcome is reported only through the event or the
        /// unhandled-error path.
        /// </summary>
        public void AdminReseedSpells()
        {
            conn.InternalCallReducer(new Reducer.AdminReseedSpells());
        }

        internal bool InvokeAdminReseedSpells(ReducerEventContext ctx, Reducer.AdminReseedSpells args)
        {
            if (OnAdminReseedSpells is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void AdminReseedTutorialHandler(ReducerEventContext ctx);
        public event AdminReseedTutorialHandler? OnAdminReseedTutorial;

        public void AdminReseedTutorial()
        {
            conn.InternalCallReducer(new Reducer.AdminReseedTutorial());
        }

        internal bool InvokeAdminReseedTutorial(ReducerEventContext ctx, Reducer.AdminReseedTutorial args)
        {
            // False tells the caller that no subscriber existed; it does not signal that the
            // reducer failed.
            if (OnAdminReseedTutorial is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        /// <summary>
        /// direction is a plain uint with no range check in this class, and handlers get whatever
        /// value args holds.
        /// </summary>
        public delegate void AdminSetNpcDirectionHandler(ReducerEventContext ctx, uint npcId, uint direction);
        public event AdminSetNpcDirectionHandler? OnAdminSetNpcDirection;

        /// <summary>
        /// npcId comes first and direction second. Both are uint, so a swapped call still compiles.
        /// </summary>
        public void AdminSetNpcDirection(uint npcId, uint direction)
        {
            conn.InternalCallReducer(new Reducer.AdminSetNpcDirection(npcId, direction));
        }

        internal bool InvokeAdminSetNpcDirection(ReducerEventContext ctx, Reducer.AdminSetNpcDirection args)
        {
            if (OnAdminSetNpcDirection is not { } handler) return Unhandled(ctx);
            handler(ctx, args.NpcId, args.Direction);
            return true;
        }

        /// <summary>
        /// mapId is nullable, so handlers must accept null as well as an id. x, y and z are signed,
        /// so negative coordinates can be represented.
        /// </summary>
        public delegate void AdminTeleportHandler(ReducerEventContext ctx, string characterName, uint? mapId, int x, int y, int z);
        public event AdminTeleportHandler? OnAdminTeleport;

        /// <summary>
        /// A null mapId goes into the record as null and is not replaced with a default. No
        /// coordinate range is checked here.
        /// </summary>
        public void AdminTeleport(string characterName, uint? mapId, int x, int y, int z)
        {
            conn.InternalCallReducer(new Reducer.AdminTeleport(characterName, mapId, x, y, z));
        }

        internal bool InvokeAdminTeleport(ReducerEventContext ctx, Reducer.AdminTeleport args)
        {
            if (OnAdminTeleport is not { } handler) return Unhandled(ctx);
            // Arguments come back in call order: name, map, then x, y, z.
            handler(ctx, args.CharacterName, args.MapId, args.X, args.Y, args.Z);
            return true;
        }

        /// <summary>
        /// stat is a free-form string, and this layer does not restrict it to any set of names.
        /// </summary>
        public delegate void AllocateStatPointHandler(ReducerEventContext ctx, string stat, uint amount);
        public event AllocateStatPointHandler? OnAllocateStatPoint;

        /// <summary>
        /// An amount of 0 is sent like any other value, because there is no client-side guard.
        /// </summary>
        public void AllocateStatPoint(string stat, uint amount)
        {
            conn.InternalCallReducer(new Reducer.AllocateStatPoint(stat, amount));
        }

        internal bool InvokeAllocateStatPoint(ReducerEventContext ctx, Reducer.AllocateStatPoint args)
        {
            if (OnAllocateStatPoint is not { } handler) return Unhandled(ctx);
            handler(ctx, args.Stat, args.Amount);
            return true;
        }

        public delegate void BuyFromNpcHandler(ReducerEventContext ctx, uint npcId, uint shopItemId, uint quantity);
        public event BuyFromNpcHandler? OnBuyFromNpc;

        /// <summary>
        /// Three uint values go out in order: npc, shop item, quantity. A quantity of 0 is not
        /// rejected here.
        /// </summary>
        public void BuyFromNpc(uint npcId, uint shopItemId, uint quantity)
        {
            conn.InternalCallReducer(new Reducer.BuyFromNpc(npcId, shopItemId, quantity));
        }

        internal bool InvokeBuyFromNpc(ReducerEventContext ctx, Reducer.BuyFromNpc args)
        {
            if (OnBuyFromNpc is not { } handler) return Unhandled(ctx);
            handler(ctx, args.NpcId, args.ShopItemId, args.Quantity);
            return true;
        }

        /// <summary>
        /// Market listing ids are ulong, matching CancelMarketListing.
        /// </summary>
        public delegate void BuyMarketListingHandler(ReducerEventContext ctx, ulong listingId);
        public event BuyMarketListingHandler? OnBuyMarketListing;

        public void BuyMarketListing(ulong listingId)
        {
            conn.InternalCallReducer(new Reducer.BuyMarketListing(listingId));
        }

        internal bool InvokeBuyMarketListing(ReducerEventContext ctx, Reducer.BuyMarketListing args)
        {
            if (OnBuyMarketListing is not { } handler) return Unhandled(ctx);
            handler(ctx, args.ListingId);
            return true;
        }

        /// <summary>
        /// Exchange ids are uint throughout this class. EnterExchange, RespondExchange, the
        /// exchange item calls and the komas and ready setters all take the same type.
        /// </summary>
        public delegate void CancelExchangeHandler(ReducerEventContext ctx, uint exchangeId);
        public event CancelExchangeHandler? OnCancelExchange;

        public void CancelExchange(uint exchangeId)
        {
            conn.InternalCallReducer(new Reducer.CancelExchange(exchangeId));
        }

        internal bool InvokeCancelExchange(ReducerEventContext ctx, Reducer.CancelExchange args)
        {
            if (OnCancelExchange is not { } handler) return Unhandled(ctx);
            handler(ctx, args.ExchangeId);
            return true;
        }

        public delegate void CancelMarketListingHandler(ReducerEventContext ctx, ulong listingId);
        public event CancelMarketListingHandler? OnCancelMarketListing;

        /// <summary>
        /// Takes the same ulong listing id as BuyMarketListing; only the record type tells the two
        /// requests apart.
        /// </summary>
        public void CancelMarketListing(ulong listingId)
        {
            conn.InternalCallReducer(new Reducer.CancelMarketListing(listingId));
        }

        internal bool InvokeCancelMarketListing(ReducerEventContext ctx, Reducer.CancelMarketListing args)
        {
            if (OnCancelMarketListing is not { } handler) return Unhandled(ctx);
            handler(ctx, args.ListingId);
            return true;
        }

        /// <summary>
        /// Takes a ulong characterQuestId rather than the uint questId of AcceptQuest and
        /// CompleteQuest. A uint still converts implicitly, so the compiler will not catch a
        /// questId passed here by mistake.
        /// </summary>
        public delegate void CancelQuestHandler(ReducerEventContext ctx, ulong characterQuestId);
        public event CancelQuestHandler? OnCancelQuest;

        public void CancelQuest(ulong characterQuestId)
        {
            conn.InternalCallReducer(new Reducer.CancelQuest(characterQuestId));
        }

        internal bool InvokeCancelQuest(ReducerEventContext ctx, Reducer.CancelQuest args)
        {
            if (OnCancelQuest is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterQuestId);
            return true;
        }

        /// <summary>
        /// The target is a signed x, y pair with no z, so negative coordinates can be sent.
        /// </summary>
        public delegate void CastSpellHandler(ReducerEventContext ctx, uint spellId, int targetX, int targetY);
        public event CastSpellHandler? OnCastSpell;

        public void CastSpell(uint spellId, int targetX, int targetY)
        {
            conn.InternalCallReducer(new Reducer.CastSpell(spellId, targetX, targetY));
        }

        internal bool InvokeCastSpell(ReducerEventContext ctx, Reducer.CastSpell args)
        {
            if (OnCastSpell is not { } handler) return Unhandled(ctx);
            handler(ctx, args.SpellId, args.TargetX, args.TargetY);
            return true;
        }

        /// <summary>
        /// newGround is a signed int, and the handler receives it exactly as stored in args.
        /// </summary>
        public delegate void ChangeCharacterGroundHandler(ReducerEventContext ctx, string characterName, int newGround);
        public event ChangeCharacterGroundHandler? OnChangeCharacterGround;

        public void ChangeCharacterGround(string characterName, int newGround)
        {
            conn.InternalCallReducer(new Reducer.ChangeCharacterGround(characterName, newGround));
        }

        internal bool InvokeChangeCharacterGround(ReducerEventContext ctx, Reducer.ChangeCharacterGround args)
        {
            if (OnChangeCharacterGround is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterName, args.NewGround);
            return true;
        }

        /// <summary>
        /// Character ids are uint and combat ids are ulong, the same split used by KickFromCombat,
        /// SelectSpawnCell, SetCombatLock and UnlockCombat.
        /// </summary>
        public delegate void CharacterJoinCombatHandler(ReducerEventContext ctx, uint characterId, ulong combatId);
        public event CharacterJoinCombatHandler? OnCharacterJoinCombat;

        public void CharacterJoinCombat(uint characterId, ulong combatId)
        {
            conn.InternalCallReducer(new Reducer.CharacterJoinCombat(characterId, combatId));
        }

        internal bool InvokeCharacterJoinCombat(ReducerEventContext ctx, Reducer.CharacterJoinCombat args)
        {
            if (OnCharacterJoinCombat is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId, args.CombatId);
            return true;
        }

        public delegate void CheckAndFinalizeCombatHandler(ReducerEventContext ctx, ulong combatId);
        public event CheckAndFinalizeCombatHandler? OnCheckAndFinalizeCombat;

        /// <summary>
        /// Sends the combat id and does nothing else with it.
        /// </summary>
        public void CheckAndFinalizeCombat(ulong combatId)
        {
            conn.InternalCallReducer(new Reducer.CheckAndFinalizeCombat(combatId));
        }

        internal bool InvokeCheckAndFinalizeCombat(ReducerEventContext ctx, Reducer.CheckAndFinalizeCombat args)
        {
            if (OnCheckAndFinalizeCombat is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CombatId);
            return true;
        }

        /// <summary>
        /// Like CastSpell, this carries only a two-dimensional signed target, unlike the x, y, z of
        /// MoveCharacterById.
        /// </summary>
        public delegate void CombatMoveHandler(ReducerEventContext ctx, int targetX, int targetY);
        public event CombatMoveHandler? OnCombatMove;

        public void CombatMove(int targetX, int targetY)
        {
            conn.InternalCallReducer(new Reducer.CombatMove(targetX, targetY));
        }

        internal bool InvokeCombatMove(ReducerEventContext ctx, Reducer.CombatMove args)
        {
            if (OnCombatMove is not { } handler) return Unhandled(ctx);
            handler(ctx, args.TargetX, args.TargetY);
            return true;
        }

        public delegate void CompleteQuestHandler(ReducerEventContext ctx, uint questId, uint npcId);
        public event CompleteQuestHandler? OnCompleteQuest;

        /// <summary>
        /// npcId takes the place that giverNpcId has in AcceptQuest. Both are uint and follow
        /// questId.
        /// </summary>
        public void CompleteQuest(uint questId, uint npcId)
        {
            conn.InternalCallReducer(new Reducer.CompleteQuest(questId, npcId));
        }

        internal bool InvokeCompleteQuest(ReducerEventContext ctx, Reducer.CompleteQuest args)
        {
            if (OnCompleteQuest is not { } handler) return Unhandled(ctx);
            handler(ctx, args.QuestId, args.NpcId);
            return true;
        }

        /// <summary>
        /// appearance is a StCharacterAppearance passed through whole, and handlers get it back
        /// from args.
        /// </summary>
        public delegate void CreateCharacterHandler(ReducerEventContext ctx, string name, uint raceId, StCharacterAppearance appearance);
        public event CreateCharacterHandler? OnCreateCharacter;

        /// <summary>
        /// name, raceId and appearance are forwarded as given, with no name or race check before
        /// the call.
        /// </summary>
        public void CreateCharacter(string name, uint raceId, StCharacterAppearance appearance)
        {
            conn.InternalCallReducer(new Reducer.CreateCharacter(name, raceId, appearance));
        }

        internal bool InvokeCreateCharacter(ReducerEventContext ctx, Reducer.CreateCharacter args)
        {
            if (OnCreateCharacter is not { } handler) return Unhandled(ctx);
            handler(ctx, args.Name, args.RaceId, args.Appearance);
            return true;
        }

        /// <summary>
        /// quantity is a uint while priceKomas is a ulong, so a price above 4294967295 fits but a
        /// quantity that large does not.
        /// </summary>
        public delegate void CreateMarketListingHandler(ReducerEventContext ctx, uint inventoryItemId, uint quantity, ulong priceKomas);
        public event CreateMarketListingHandler? OnCreateMarketListing;

        public void CreateMarketListing(uint inventoryItemId, uint quantity, ulong priceKomas)
        {
            conn.InternalCallReducer(new Reducer.CreateMarketListing(inventoryItemId, quantity, priceKomas));
        }

        internal bool InvokeCreateMarketListing(ReducerEventContext ctx, Reducer.CreateMarketListing args)
        {
            if (OnCreateMarketListing is not { } handler) return Unhandled(ctx);
            handler(ctx, args.InventoryItemId, args.Quantity, args.PriceKomas);
            return true;
        }

        /// <summary>
        /// entityId is a ulong, the same type as the ids taken by KillCombatEntity and
        /// WeaponAttack. value is signed, so negative values can be sent.
        /// </summary>
        public delegate void DebugApplyBuffHandler(ReducerEventContext ctx, ulong entityId, uint buffDefinitionId, uint duration, int value);
        public event DebugApplyBuffHandler? OnDebugApplyBuff;

        /// <summary>
        /// Arguments go in a fixed order. buffDefinitionId and duration are both uint, so swapping
        /// them compiles.
        /// </summary>
        public void DebugApplyBuff(ulong entityId, uint buffDefinitionId, uint duration, int value)
        {
            conn.InternalCallReducer(new Reducer.DebugApplyBuff(entityId, buffDefinitionId, duration, value));
        }

        internal bool InvokeDebugApplyBuff(ReducerEventContext ctx, Reducer.DebugApplyBuff args)
        {
            if (OnDebugApplyBuff is not { } handler) return Unhandled(ctx);
            handler(ctx, args.EntityId, args.BuffDefinitionId, args.Duration, args.Value);
            return true;
        }

        public delegate void DeclineDuelInviteHandler(ReducerEventContext ctx, uint inviteId);
        public event DeclineDuelInviteHandler? OnDeclineDuelInvite;

        /// <summary>
        /// Takes the same uint invite id as AcceptDuelInvite; only the record type says which
        /// answer is sent.
        /// </summary>
        public void DeclineDuelInvite(uint inviteId)
        {
            conn.InternalCallReducer(new Reducer.DeclineDuelInvite(inviteId));
        }

        internal bool InvokeDeclineDuelInvite(ReducerEventContext ctx, Reducer.DeclineDuelInvite args)
        {
            if (OnDeclineDuelInvite is not { } handler) return Unhandled(ctx);
            handler(ctx, args.InviteId);
            return true;
        }

        public delegate void DeclinePartyInviteHandler(ReducerEventContext ctx, uint characterId, ulong inviteId);
        public event DeclinePartyInviteHandler? OnDeclinePartyInvite;

        /// <summary>
        /// Mirrors AcceptPartyInvite: a uint character id, then a ulong invite id.
        /// </summary>
        public void DeclinePartyInvite(uint characterId, ulong inviteId)
        {
            conn.InternalCallReducer(new Reducer.DeclinePartyInvite(characterId, inviteId));
        }

        internal bool InvokeDeclinePartyInvite(ReducerEventContext ctx, Reducer.DeclinePartyInvite args)
        {
            if (OnDeclinePartyInvite is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId, args.InviteId);
            return true;
        }

        /// <summary>
        /// The only argument is the leader's character id; no separate party id is passed.
        /// </summary>
        public delegate void DisbandPartyHandler(ReducerEventContext ctx, uint leaderCharacterId);
        public event DisbandPartyHandler? OnDisbandParty;

        public void DisbandParty(uint leaderCharacterId)
        {
            conn.InternalCallReducer(new Reducer.DisbandParty(leaderCharacterId));
        }

        internal bool InvokeDisbandParty(ReducerEventContext ctx, Reducer.DisbandParty args)
        {
            if (OnDisbandParty is not { } handler) return Unhandled(ctx);
            handler(ctx, args.LeaderCharacterId);
            return true;
        }

        public delegate void DismountHandler(ReducerEventContext ctx);
        public event DismountHandler? OnDismount;

        /// <summary>
        /// Takes no arguments and pairs with Mount, and each of the two has its own event.
        /// </summary>
        public void Dismount()
        {
            conn.InternalCallReducer(new Reducer.Dismount());
        }

        internal bool InvokeDismount(ReducerEventContext ctx, Reducer.Dismount args)
        {
            if (OnDismount is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void DropItemHandler(ReducerEventContext ctx, uint inventoryItemId, uint quantity);
        public event DropItemHandler? OnDropItem;

        /// <summary>
        /// Both values are uint, and quantity is not compared against anything on this side.
        /// </summary>
        public void DropItem(uint inventoryItemId, uint quantity)
        {
            conn.InternalCallReducer(new Reducer.DropItem(inventoryItemId, quantity));
        }

        internal bool InvokeDropItem(ReducerEventContext ctx, Reducer.DropItem args)
        {
            if (OnDropItem is not { } handler) return Unhandled(ctx);
            handler(ctx, args.InventoryItemId, args.Quantity);
            return true;
        }

        public delegate void EnterExchangeHandler(ReducerEventContext ctx, uint exchangeId);
        public event EnterExchangeHandler? OnEnterExchange;

        public void EnterExchange(uint exchangeId)
        {
            conn.InternalCallReducer(new Reducer.EnterExchange(exchangeId));
        }

        internal bool InvokeEnterExchange(ReducerEventContext ctx, Reducer.EnterExchange args)
        {
            // With no subscriber, a failed result raises the unhandled-error event, while a
            // successful one simply returns false.
            if (OnEnterExchange is not { } handler) return Unhandled(ctx);
            handler(ctx, args.ExchangeId);
            return true;
        }

        /// <summary>
        /// slot is an EquipmentSlot value carried unchanged from the call to the handler.
        /// </summary>
        public delegate void EquipItemHandler(ReducerEventContext ctx, uint inventoryItemId, EquipmentSlot slot);
        public event EquipItemHandler? OnEquipItem;

        public void EquipItem(uint inventoryItemId, EquipmentSlot slot)
        {
            conn.InternalCallReducer(new Reducer.EquipItem(inventoryItemId, slot));
        }

        internal bool InvokeEquipItem(ReducerEventContext ctx, Reducer.EquipItem args)
        {
            if (OnEquipItem is not { } handler) return Unhandled(ctx);
            handler(ctx, args.InventoryItemId, args.Slot);
            return true;
        }

        public delegate void ExchangeItemTestHandler(ReducerEventContext ctx, uint sourceCharacterId, uint targetCharacterId, uint inventoryItemId, uint quantity);
        public event ExchangeItemTestHandler? OnExchangeItemTest;

        /// <summary>
        /// The source and target character ids are both uint and adjacent, so passing them swapped
        /// still compiles.
        /// </summary>
        public void ExchangeItemTest(uint sourceCharacterId, uint targetCharacterId, uint inventoryItemId, uint quantity)
        {
            conn.InternalCallReducer(new Reducer.ExchangeItemTest(sourceCharacterId, targetCharacterId, inventoryItemId, quantity));
        }

        internal bool InvokeExchangeItemTest(ReducerEventContext ctx, Reducer.ExchangeItemTest args)
        {
            if (OnExchangeItemTest is not { } handler) return Unhandled(ctx);
            handler(ctx, args.SourceCharacterId, args.TargetCharacterId, args.InventoryItemId, args.Quantity);
            return true;
        }

        /// <summary>
        /// amount is a ulong, as in AdminGiveKomas, and the character is named by string rather
        /// than by id.
        /// </summary>
        public delegate void GrantExperienceHandler(ReducerEventContext ctx, string characterName, ulong amount);
        public event GrantExperienceHandler? OnGrantExperience;

        public void GrantExperience(string characterName, ulong amount)
        {
            conn.InternalCallReducer(new Reducer.GrantExperience(characterName, amount));
        }

        internal bool InvokeGrantExperience(ReducerEventContext ctx, Reducer.GrantExperience args)
        {
            if (OnGrantExperience is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterName, args.Amount);
            return true;
        }

        public delegate void InitCombatFromMobGroupHandler(ReducerEventContext ctx, uint mobGroupId);
        public event InitCombatFromMobGroupHandler? OnInitCombatFromMobGroup;

        /// <summary>
        /// Returns nothing, and no combat state is created or tracked by this class.
        /// </summary>
        public void InitCombatFromMobGroup(uint mobGroupId)
        {
            conn.InternalCallReducer(new Reducer.InitCombatFromMobGroup(mobGroupId));
        }

        internal bool InvokeInitCombatFromMobGroup(ReducerEventContext ctx, Reducer.InitCombatFromMobGroup args)
        {
            if (OnInitCombatFromMobGroup is not { } handler) return Unhandled(ctx);
            handler(ctx, args.MobGroupId);
            return true;
        }

        /// <summary>
        /// Both sides are identified by name strings; argument order decides which one is the
        /// challenger.
        /// </summary>
        public delegate void InitDuelCombatHandler(ReducerEventContext ctx, string challengerName, string opponentName);
        public event InitDuelCombatHandler? OnInitDuelCombat;

        public void InitDuelCombat(string challengerName, string opponentName)
        {
            conn.InternalCallReducer(new Reducer.InitDuelCombat(challengerName, opponentName));
        }

        internal bool InvokeInitDuelCombat(ReducerEventContext ctx, Reducer.InitDuelCombat args)
        {
            if (OnInitDuelCombat is not { } handler) return Unhandled(ctx);
            handler(ctx, args.ChallengerName, args.OpponentName);
            return true;
        }

        public delegate void InitTestCombatHandler(ReducerEventContext ctx, string characterName);
        public event InitTestCombatHandler? OnInitTestCombat;

        /// <summary>
        /// Only the character name is sent.
        /// </summary>
        public void InitTestCombat(string characterName)
        {
            conn.InternalCallReducer(new Reducer.InitTestCombat(characterName));
        }

        internal bool InvokeInitTestCombat(ReducerEventContext ctx, Reducer.InitTestCombat args)
        {
            if (OnInitTestCombat is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterName);
            return true;
        }

        /// <summary>
        /// objectId is the only argument, and the handler gets it back from args.
        /// </summary>
        public delegate void InteractWithObjectHandler(ReducerEventContext ctx, uint objectId);
        public event InteractWithObjectHandler? OnInteractWithObject;

        public void InteractWithObject(uint objectId)
        {
            conn.InternalCallReducer(new Reducer.InteractWithObject(objectId));
        }

        internal bool InvokeInteractWithObject(ReducerEventContext ctx, Reducer.InteractWithObject args)
        {
            if (OnInteractWithObject is not { } handler) return Unhandled(ctx);
            handler(ctx, args.ObjectId);
            return true;
        }

        public delegate void InviteToPartyHandler(ReducerEventContext ctx, uint inviterCharacterId, uint inviteeCharacterId);
        public event InviteToPartyHandler? OnInviteToParty;

        /// <summary>
        /// The inviter comes before the invitee. Both are uint, so swapped ids compile and send the
        /// reverse request.
        /// </summary>
        public void InviteToParty(uint inviterCharacterId, uint inviteeCharacterId)
        {
            conn.InternalCallReducer(new Reducer.InviteToParty(inviterCharacterId, inviteeCharacterId));
        }

        internal bool InvokeInviteToParty(ReducerEventContext ctx, Reducer.InviteToParty args)
        {
            if (OnInviteToParty is not { } handler) return Unhandled(ctx);
            handler(ctx, args.InviterCharacterId, args.InviteeCharacterId);
            return true;
        }

        public delegate void KickFromCombatHandler(ReducerEventContext ctx, uint characterId, uint targetCharacterId, ulong combatId);
        public event KickFromCombatHandler? OnKickFromCombat;

        /// <summary>
        /// Takes three ids in order: the acting character and the target character (both uint),
        /// then the ulong combat id.
        /// </summary>
        public void KickFromCombat(uint characterId, uint targetCharacterId, ulong combatId)
        {
            conn.InternalCallReducer(new Reducer.KickFromCombat(characterId, targetCharacterId, combatId));
        }

        internal bool InvokeKickFromCombat(ReducerEventContext ctx, Reducer.KickFromCombat args)
        {
            if (OnKickFromCombat is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId, args.TargetCharacterId, args.CombatId);
            return true;
        }

        public delegate void KickPartyMemberHandler(ReducerEventContext ctx, uint leaderCharacterId, uint targetCharacterId);
        public event KickPartyMemberHandler? OnKickPartyMember;

        /// <summary>
        /// The leader's id is passed explicitly as an argument rather than taken from the
        /// connection.
        /// </summary>
        public void KickPartyMember(uint leaderCharacterId, uint targetCharacterId)
        {
            conn.InternalCallReducer(new Reducer.KickPartyMember(leaderCharacterId, targetCharacterId));
        }

        internal bool InvokeKickPartyMember(ReducerEventContext ctx, Reducer.KickPartyMember args)
        {
            if (OnKickPartyMember is not { } handler) return Unhandled(ctx);
            handler(ctx, args.LeaderCharacterId, args.TargetCharacterId);
            return true;
        }

        public delegate void KillCombatEntityHandler(ReducerEventContext ctx, ulong entityId);
        public event KillCombatEntityHandler? OnKillCombatEntity;

        public void KillCombatEntity(ulong entityId)
        {
            conn.InternalCallReducer(new Reducer.KillCombatEntity(entityId));
        }

        internal bool InvokeKillCombatEntity(ReducerEventContext ctx, Reducer.KillCombatEntity args)
        {
            // With no subscriber, the return value comes from Unhandled as in every other Invoke
            // method.
            if (OnKillCombatEntity is not { } handler) return Unhandled(ctx);
            handler(ctx, args.EntityId);
            return true;
        }

        public delegate void LearnSpellFromItemHandler(ReducerEventContext ctx, uint inventoryItemId);
        public event LearnSpellFromItemHandler? OnLearnSpellFromItem;

        /// <summary>
        /// The item is identified by its inventory item id alone; no spell id travels with the
        /// call.
        /// </summary>
        public void LearnSpellFromItem(uint inventoryItemId)
        {
            conn.InternalCallReducer(new Reducer.LearnSpellFromItem(inventoryItemId));
        }

        internal bool InvokeLearnSpellFromItem(ReducerEventContext ctx, Reducer.LearnSpellFromItem args)
        {
            if (OnLearnSpellFromItem is not { } handler) return Unhandled(ctx);
            handler(ctx, args.InventoryItemId);
            return true;
        }

        public delegate void LeavePartyHandler(ReducerEventContext ctx, uint characterId);
        public event LeavePartyHandler? OnLeaveParty;

        /// <summary>
        /// The character id is passed explicitly, as in the other party calls.
        /// </summary>
        public void LeaveParty(uint characterId)
        {
            conn.InternalCallReducer(new Reducer.LeaveParty(characterId));
        }

        internal bool InvokeLeaveParty(ReducerEventContext ctx, Reducer.LeaveParty args)
        {
            if (OnLeaveParty is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId);
            return true;
        }

        public delegate void MarkReadyHandler(ReducerEventContext ctx);
        public event MarkReadyHandler? OnMarkReady;

        /// <summary>
        /// Takes no arguments. UnmarkReady is a separate call with its own event.
        /// </summary>
        public void MarkReady()
        {
            conn.InternalCallReducer(new Reducer.MarkReady());
        }

        internal bool InvokeMarkReady(ReducerEventContext ctx, Reducer.MarkReady args)
        {
            if (OnMarkReady is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void MountHandler(ReducerEventContext ctx);
        public event MountHandler? OnMount;

        public void Mount()
        {
            conn.InternalCallReducer(new Reducer.Mount());
        }

        internal bool InvokeMount(ReducerEventContext ctx, Reducer.Mount args)
        {
            // Handlers receive only the context, since the Mount record carries nothing to unpack.
            if (OnMount is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        /// <summary>
        /// The path is split into three parallel int lists, one per axis, and handlers receive the
        /// lists held by args.
        /// </summary>
        public delegate void MoveCharacterAlongPathHandler(ReducerEventContext ctx, uint characterId, System.Collections.Generic.List<int> pathX, System.Collections.Generic.List<int> pathY, System.Collections.Generic.List<int> pathZ);
        public event MoveCharacterAlongPathHandler? OnMoveCharacterAlongPath;

        /// <summary>
        /// The lists are passed as given, with no null or length check in this method.
        /// </summary>
        public void MoveCharacterAlongPath(uint characterId, System.Collections.Generic.List<int> pathX, System.Collections.Generic.List<int> pathY, System.Collections.Generic.List<int> pathZ)
        {
            conn.InternalCallReducer(new Reducer.MoveCharacterAlongPath(characterId, pathX, pathY, pathZ));
        }

        internal bool InvokeMoveCharacterAlongPath(ReducerEventContext ctx, Reducer.MoveCharacterAlongPath args)
        {
            if (OnMoveCharacterAlongPath is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId, args.PathX, args.PathY, args.PathZ);
            return true;
        }

        /// <summary>
        /// Unlike MoveCharacterAlongPath, this carries a single signed target point.
        /// </summary>
        public delegate void MoveCharacterByIdHandler(ReducerEventContext ctx, uint characterId, int newX, int newY, int newZ);
        public event MoveCharacterByIdHandler? OnMoveCharacterById;

        public void MoveCharacterById(uint characterId, int newX, int newY, int newZ)
        {
            conn.InternalCallReducer(new Reducer.MoveCharacterById(characterId, newX, newY, newZ));
        }

        internal bool InvokeMoveCharacterById(ReducerEventContext ctx, Reducer.MoveCharacterById args)
        {
            if (OnMoveCharacterById is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId, args.NewX, args.NewY, args.NewZ);
            return true;
        }

        public delegate void PassTurnHandler(ReducerEventContext ctx);
        public event PassTurnHandler? OnPassTurn;

        /// <summary>
        /// Takes no arguments, so the record type alone identifies this request.
        /// </summary>
        public void PassTurn()
        {
            conn.InternalCallReducer(new Reducer.PassTurn());
        }

        internal bool InvokePassTurn(ReducerEventContext ctx, Reducer.PassTurn args)
        {
            if (OnPassTurn is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void PickUpHandler(ReducerEventContext ctx, uint droppedItemId);
        public event PickUpHandler? OnPickUp;

        /// <summary>
        /// droppedItemId is a uint, and nothing about it is checked before sending.
        /// </summary>
        public void PickUp(uint droppedItemId)
        {
            conn.InternalCallReducer(new Reducer.PickUp(droppedItemId));
        }

        internal bool InvokePickUp(ReducerEventContext ctx, Reducer.PickUp args)
        {
            if (OnPickUp is not { } handler) return Unhandled(ctx);
            handler(ctx, args.DroppedItemId);
            return true;
        }

        public delegate void PingHandler(ReducerEventContext ctx);
        public event PingHandler? OnPing;

        /// <summary>
        /// Returns void like every call here; whether the call got through is seen only via OnPing
        /// or the unhandled-error event.
        /// </summary>
        public void Ping()
        {
            conn.InternalCallReducer(new Reducer.Ping());
        }

        internal bool InvokePing(ReducerEventContext ctx, Reducer.Ping args)
        {
            if (OnPing is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void RequestExchangeHandler(ReducerEventContext ctx, uint targetCharacterId);
        public event RequestExchangeHandler? OnRequestExchange;

        /// <summary>
        /// Only the target's character id is sent; no id for the requesting side is passed.
        /// </summary>
        public void RequestExchange(uint targetCharacterId)
        {
            conn.InternalCallReducer(new Reducer.RequestExchange(targetCharacterId));
        }

        internal bool InvokeRequestExchange(ReducerEventContext ctx, Reducer.RequestExchange args)
        {
            if (OnRequestExchange is not { } handler) return Unhandled(ctx);
            handler(ctx, args.TargetCharacterId);
            return true;
        }

        /// <summary>
        /// accept is a bool, so one call and one event serve both answers, and handlers must branch
        /// on its value.
        /// </summary>
        public delegate void RespondExchangeHandler(ReducerEventContext ctx, uint exchangeId, bool accept);
        public event RespondExchangeHandler? OnRespondExchange;

        public void RespondExchange(uint exchangeId, bool accept)
        {
            conn.InternalCallReducer(new Reducer.RespondExchange(exchangeId, accept));
        }

        internal bool InvokeRespondExchange(ReducerEventContext ctx, Reducer.RespondExchange args)
        {
            if (OnRespondExchange is not { } handler) return Unhandled(ctx);
            handler(ctx, args.ExchangeId, args.Accept);
            return true;
        }

        public delegate void SeedExchangeHandler(ReducerEventContext ctx);
        public event SeedExchangeHandler? OnSeedExchange;

        /// <summary>
        /// Takes no parameters; each call builds an empty record.
        /// </summary>
        public void SeedExchange()
        {
            conn.InternalCallReducer(new Reducer.SeedExchange());
        }

        internal bool InvokeSeedExchange(ReducerEventContext ctx, Reducer.SeedExchange args)
        {
            if (OnSeedExchange is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void SelectAndSpawnCharacterHandler(ReducerEventContext ctx, uint characterId);
        public event SelectAndSpawnCharacterHandler? OnSelectAndSpawnCharacter;

        /// <summary>
        /// Only the character id is sent.
        /// </summary>
        public void SelectAndSpawnCharacter(uint characterId)
        {
            conn.InternalCallReducer(new Reducer.SelectAndSpawnCharacter(characterId));
        }

        internal bool InvokeSelectAndSpawnCharacter(ReducerEventContext ctx, Reducer.SelectAndSpawnCharacter args)
        {
            if (OnSelectAndSpawnCharacter is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId);
            return true;
        }

        /// <summary>
        /// This call takes itemInstanceId, while UnselectExchangeItem takes exchangeItemId. Both
        /// are uint, so mixing them up still compiles.
        /// </summary>
        public delegate void SelectExchangeItemHandler(ReducerEventContext ctx, uint exchangeId, uint itemInstanceId, uint quantity);
        public event SelectExchangeItemHandler? OnSelectExchangeItem;

        public void SelectExchangeItem(uint exchangeId, uint itemInstanceId, uint quantity)
        {
            conn.InternalCallReducer(new Reducer.SelectExchangeItem(exchangeId, itemInstanceId, quantity));
        }

        internal bool InvokeSelectExchangeItem(ReducerEventContext ctx, Reducer.SelectExchangeItem args)
        {
            if (OnSelectExchangeItem is not { } handler) return Unhandled(ctx);
            handler(ctx, args.ExchangeId, args.ItemInstanceId, args.Quantity);
            return true;
        }

        /// <summary>
        /// targetCellId is a ulong like combatId, so the two can be swapped without a compile
        /// error.
        /// </summary>
        public delegate void SelectSpawnCellHandler(ReducerEventContext ctx, uint characterId, ulong combatId, ulong targetCellId);
        public event SelectSpawnCellHandler? OnSelectSpawnCell;

        public void SelectSpawnCell(uint characterId, ulong combatId, ulong targetCellId)
        {
            conn.InternalCallReducer(new Reducer.SelectSpawnCell(characterId, combatId, targetCellId));
        }

        internal bool InvokeSelectSpawnCell(ReducerEventContext ctx, Reducer.SelectSpawnCell args)
        {
            if (OnSelectSpawnCell is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId, args.CombatId, args.TargetCellId);
            return true;
        }

        public delegate void SendDuelInviteHandler(ReducerEventContext ctx, uint challengedCharacterId);
        public event SendDuelInviteHandler? OnSendDuelInvite;

        /// <summary>
        /// Only the challenged character is named; no challenger id is passed.
        /// </summary>
        public void SendDuelInvite(uint challengedCharacterId)
        {
            conn.InternalCallReducer(new Reducer.SendDuelInvite(challengedCharacterId));
        }

        internal bool InvokeSendDuelInvite(ReducerEventContext ctx, Reducer.SendDuelInvite args)
        {
            if (OnSendDuelInvite is not { } handler) return Unhandled(ctx);
            handler(ctx, args.ChallengedCharacterId);
            return true;
        }

        /// <summary>
        /// Has the same shape as SendPartyChat; only the record type tells the two requests apart.
        /// </summary>
        public delegate void SendMapChatHandler(ReducerEventContext ctx, uint characterId, string message);
        public event SendMapChatHandler? OnSendMapChat;

        /// <summary>
        /// message is sent as given, and neither emptiness nor length is checked here.
        /// </summary>
        public void SendMapChat(uint characterId, string message)
        {
            conn.InternalCallReducer(new Reducer.SendMapChat(characterId, message));
        }

        internal bool InvokeSendMapChat(ReducerEventContext ctx, Reducer.SendMapChat args)
        {
            if (OnSendMapChat is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId, args.Message);
            return true;
        }

        public delegate void SendPartyChatHandler(ReducerEventContext ctx, uint characterId, string message);
        public event SendPartyChatHandler? OnSendPartyChat;

        public void SendPartyChat(uint characterId, string message)
        {
            conn.InternalCallReducer(new Reducer.SendPartyChat(characterId, message));
        }

        internal bool InvokeSendPartyChat(ReducerEventContext ctx, Reducer.SendPartyChat args)
        {
            if (OnSendPartyChat is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId, args.Message);
            return true;
        }

        /// <summary>
        /// The recipient is given by name through targetName, unlike the id-based characterId
        /// before it.
        /// </summary>
        public delegate void SendWhisperHandler(ReducerEventContext ctx, uint characterId, string targetName, string message);
        public event SendWhisperHandler? OnSendWhisper;

        public void SendWhisper(uint characterId, string targetName, string message)
        {
            conn.InternalCallReducer(new Reducer.SendWhisper(characterId, targetName, message));
        }

        internal bool InvokeSendWhisper(ReducerEventContext ctx, Reducer.SendWhisper args)
        {
            if (OnSendWhisper is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId, args.TargetName, args.Message);
            return true;
        }

        /// <summary>
        /// locked is a bool, so one call both sets and clears the lock. UnlockCombat is a separate
        /// reducer with its own event.
        /// </summary>
        public delegate void SetCombatLockHandler(ReducerEventContext ctx, uint characterId, ulong combatId, bool locked);
        public event SetCombatLockHandler? OnSetCombatLock;

        public void SetCombatLock(uint characterId, ulong combatId, bool locked)
        {
            conn.InternalCallReducer(new Reducer.SetCombatLock(characterId, combatId, locked));
        }

        internal bool InvokeSetCombatLock(ReducerEventContext ctx, Reducer.SetCombatLock args)
        {
            if (OnSetCombatLock is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId, args.CombatId, args.Locked);
            return true;
        }

        public delegate void SetExchangeKomasHandler(ReducerEventContext ctx, uint exchangeId, ulong amount);
        public event SetExchangeKomasHandler? OnSetExchangeKomas;

        /// <summary>
        /// amount is a ulong, and 0 is passed like any other value.
        /// </summary>
        public void SetExchangeKomas(uint exchangeId, ulong amount)
        {
            conn.InternalCallReducer(new Reducer.SetExchangeKomas(exchangeId, amount));
        }

        internal bool InvokeSetExchangeKomas(ReducerEventContext ctx, Reducer.SetExchangeKomas args)
        {
            if (OnSetExchangeKomas is not { } handler) return Unhandled(ctx);
            handler(ctx, args.ExchangeId, args.Amount);
            return true;
        }

        /// <summary>
        /// ready is a bool, so handlers see both setting and clearing through one event.
        /// </summary>
        public delegate void SetExchangeReadyHandler(ReducerEventContext ctx, uint exchangeId, bool ready);
        public event SetExchangeReadyHandler? OnSetExchangeReady;

        public void SetExchangeReady(uint exchangeId, bool ready)
        {
            conn.InternalCallReducer(new Reducer.SetExchangeReady(exchangeId, ready));
        }

        internal bool InvokeSetExchangeReady(ReducerEventContext ctx, Reducer.SetExchangeReady args)
        {
            if (OnSetExchangeReady is not { } handler) return Unhandled(ctx);
            handler(ctx, args.ExchangeId, args.Ready);
            return true;
        }

        public delegate void StartCombatHandler(ReducerEventContext ctx, ulong combatId);
        public event StartCombatHandler? OnStartCombat;

        /// <summary>
        /// Takes only the ulong combat id.
        /// </summary>
        public void StartCombat(ulong combatId)
        {
            conn.InternalCallReducer(new Reducer.StartCombat(combatId));
        }

        internal bool InvokeStartCombat(ReducerEventContext ctx, Reducer.StartCombat args)
        {
            if (OnStartCombat is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CombatId);
            return true;
        }

        public delegate void StartItemDropHandler(ReducerEventContext ctx);
        public event StartItemDropHandler? OnStartItemDrop;

        /// <summary>
        /// Paired with StopItemDrop. Each has its own event, and neither checks any state here.
        /// </summary>
        public void StartItemDrop()
        {
            conn.InternalCallReducer(new Reducer.StartItemDrop());
        }

        internal bool InvokeStartItemDrop(ReducerEventContext ctx, Reducer.StartItemDrop args)
        {
            if (OnStartItemDrop is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void StartMarketPurgeHandler(ReducerEventContext ctx);
        public event StartMarketPurgeHandler? OnStartMarketPurge;

        /// <summary>
        /// Takes no arguments, so the whole request is the record type.
        /// </summary>
        public void StartMarketPurge()
        {
            conn.InternalCallReducer(new Reducer.StartMarketPurge());
        }

        internal bool InvokeStartMarketPurge(ReducerEventContext ctx, Reducer.StartMarketPurge args)
        {
            if (OnStartMarketPurge is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void StartNpcEncounterHandler(ReducerEventContext ctx, uint npcId, uint encounterId);
        public event StartNpcEncounterHandler? OnStartNpcEncounter;

        /// <summary>
        /// npcId comes first and encounterId second, both uint.
        /// </summary>
        public void StartNpcEncounter(uint npcId, uint encounterId)
        {
            conn.InternalCallReducer(new Reducer.StartNpcEncounter(npcId, encounterId));
        }

        internal bool InvokeStartNpcEncounter(ReducerEventContext ctx, Reducer.StartNpcEncounter args)
        {
            if (OnStartNpcEncounter is not { } handler) return Unhandled(ctx);
            handler(ctx, args.NpcId, args.EncounterId);
            return true;
        }

        public delegate void StartRestingHandler(ReducerEventContext ctx);
        public event StartRestingHandler? OnStartResting;

        /// <summary>
        /// StopResting is the separate counterpart, and neither call takes an argument.
        /// </summary>
        public void StartResting()
        {
            conn.InternalCallReducer(new Reducer.StartResting());
        }

        internal bool InvokeStartResting(ReducerEventContext ctx, Reducer.StartResting args)
        {
            if (OnStartResting is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void StopItemDropHandler(ReducerEventContext ctx);
        public event StopItemDropHandler? OnStopItemDrop;

        public void StopItemDrop()
        {
            conn.InternalCallReducer(new Reducer.StopItemDrop());
        }

        internal bool InvokeStopItemDrop(ReducerEventContext ctx, Reducer.StopItemDrop args)
        {
            if (OnStopItemDrop is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void StopRestingHandler(ReducerEventContext ctx);
        public event StopRestingHandler? OnStopResting;

        public void StopResting()
        {
            conn.InternalCallReducer(new Reducer.StopResting());
        }

        internal bool InvokeStopResting(ReducerEventContext ctx, Reducer.StopResting args)
        {
            if (OnStopResting is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void TalkToNpcHandler(ReducerEventContext ctx, uint npcId);
        public event TalkToNpcHandler? OnTalkToNpc;

        /// <summary>
        /// Only the npc id is sent.
        /// </summary>
        public void TalkToNpc(uint npcId)
        {
            conn.InternalCallReducer(new Reducer.TalkToNpc(npcId));
        }

        internal bool InvokeTalkToNpc(ReducerEventContext ctx, Reducer.TalkToNpc args)
        {
            if (OnTalkToNpc is not { } handler) return Unhandled(ctx);
            handler(ctx, args.NpcId);
            return true;
        }

        /// <summary>
        /// Takes equippedItemId, not the inventoryItemId that EquipItem uses. Both are uint, so
        /// mixing them compiles.
        /// </summary>
        public delegate void UnequipItemHandler(ReducerEventContext ctx, uint equippedItemId);
        public event UnequipItemHandler? OnUnequipItem;

        public void UnequipItem(uint equippedItemId)
        {
            conn.InternalCallReducer(new Reducer.UnequipItem(equippedItemId));
        }

        internal bool InvokeUnequipItem(ReducerEventContext ctx, Reducer.UnequipItem args)
        {
            if (OnUnequipItem is not { } handler) return Unhandled(ctx);
            handler(ctx, args.EquippedItemId);
            return true;
        }

        public delegate void UnlockCombatHandler(ReducerEventContext ctx, uint characterId, ulong combatId);
        public event UnlockCombatHandler? OnUnlockCombat;

        /// <summary>
        /// Takes a uint character id followed by the ulong combat id, like SetCombatLock without
        /// the bool.
        /// </summary>
        public void UnlockCombat(uint characterId, ulong combatId)
        {
            conn.InternalCallReducer(new Reducer.UnlockCombat(characterId, combatId));
        }

        internal bool InvokeUnlockCombat(ReducerEventContext ctx, Reducer.UnlockCombat args)
        {
            if (OnUnlockCombat is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId, args.CombatId);
            return true;
        }

        public delegate void UnmarkReadyHandler(ReducerEventContext ctx);
        public event UnmarkReadyHandler? OnUnmarkReady;

        /// <summary>
        /// Undoes nothing on the client; it only sends its own empty record.
        /// </summary>
        public void UnmarkReady()
        {
            conn.InternalCallReducer(new Reducer.UnmarkReady());
        }

        internal bool InvokeUnmarkReady(ReducerEventContext ctx, Reducer.UnmarkReady args)
        {
            if (OnUnmarkReady is not { } handler) return Unhandled(ctx);
            handler(ctx);
            return true;
        }

        public delegate void UnselectExchangeItemHandler(ReducerEventContext ctx, uint exchangeId, uint exchangeItemId, uint quantity);
        public event UnselectExchangeItemHandler? OnUnselectExchangeItem;

        /// <summary>
        /// exchangeId, exchangeItemId and quantity are all uint, so their order is not enforced by
        /// the types.
        /// </summary>
        public void UnselectExchangeItem(uint exchangeId, uint exchangeItemId, uint quantity)
        {
            conn.InternalCallReducer(new Reducer.UnselectExchangeItem(exchangeId, exchangeItemId, quantity));
        }

        internal bool InvokeUnselectExchangeItem(ReducerEventContext ctx, Reducer.UnselectExchangeItem args)
        {
            if (OnUnselectExchangeItem is not { } handler) return Unhandled(ctx);
            handler(ctx, args.ExchangeId, args.ExchangeItemId, args.Quantity);
            return true;
        }

        public delegate void UpgradeSpellHandler(ReducerEventContext ctx, uint characterId, uint spellId);
        public event UpgradeSpellHandler? OnUpgradeSpell;

        /// <summary>
        /// Takes the character id and the spell id, both uint, in that order.
        /// </summary>
        public void UpgradeSpell(uint characterId, uint spellId)
        {
            conn.InternalCallReducer(new Reducer.UpgradeSpell(characterId, spellId));
        }

        internal bool InvokeUpgradeSpell(ReducerEventContext ctx, Reducer.UpgradeSpell args)
        {
            if (OnUpgradeSpell is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId, args.SpellId);
            return true;
        }

        public delegate void UseDoorHandler(ReducerEventContext ctx, uint characterId, uint doorId);
        public event UseDoorHandler? OnUseDoor;

        /// <summary>
        /// characterId comes before doorId, and both are uint.
        /// </summary>
        public void UseDoor(uint characterId, uint doorId)
        {
            conn.InternalCallReducer(new Reducer.UseDoor(characterId, doorId));
        }

        internal bool InvokeUseDoor(ReducerEventContext ctx, Reducer.UseDoor args)
        {
            if (OnUseDoor is not { } handler) return Unhandled(ctx);
            handler(ctx, args.CharacterId, args.DoorId);
            return true;
        }

        /// <summary>
        /// The target is a ulong entity id, the same type as in KillCombatEntity and
        /// DebugApplyBuff.
        /// </summary>
        public delegate void WeaponAttackHandler(ReducerEventContext ctx, ulong targetEntityId);
        public event WeaponAttackHandler? OnWeaponAttack;

        public void WeaponAttack(ulong targetEntityId)
        {
            conn.InternalCallReducer(new Reducer.WeaponAttack(targetEntityId));
        }

        internal bool InvokeWeaponAttack(ReducerEventContext ctx, Reducer.WeaponAttack args)
        {
            // Follows the same pattern as every Invoke: snapshot the event, fall back to
            // Unhandled, otherwise run the handlers and return true.
            if (OnWeaponAttack is not { } handler) return Unhandled(ctx);
            handler(ctx, args.TargetEntityId);
            return true;
        }
    }
}
