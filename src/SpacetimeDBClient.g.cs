#nullable enable

namespace SpacetimeDB.Types {
    public sealed class DbConnection : DbConnectionBase<DbConnection, RemoteTables, Reducer>
    {
        public readonly RemoteReducers Reducers;
        public readonly RemoteProcedures Procedures;

        public override RemoteTables Db { get; }

        public DbConnection()
        {
            Db = new(this);
            Reducers = new(this);
            Procedures = new(this);
        }

        protected override IEventContext ToEventContext(Event<Reducer> Event) =>
            new EventContext(this, Event);

        protected override IReducerEventContext ToReducerEventContext(ReducerEvent<Reducer> reducerEvent) =>
            new ReducerEventContext(this, reducerEvent);

        protected override ISubscriptionEventContext MakeSubscriptionEventContext() =>
            new SubscriptionEventContext(this);

        protected override IErrorContext ToErrorContext(System.Exception exception) =>
            new ErrorContext(this, exception);

        protected override IProcedureEventContext ToProcedureEventContext(ProcedureEvent procedureEvent) =>
            new ProcedureEventContext(this, procedureEvent);

        protected override bool Dispatch(IReducerEventContext context, Reducer reducer)
        {
            var eventContext = (ReducerEventContext)context;
            return reducer switch
            {
                Reducer.AcceptDuelInvite args => Reducers.InvokeAcceptDuelInvite(eventContext, args),
                Reducer.AcceptPartyInvite args => Reducers.InvokeAcceptPartyInvite(eventContext, args),
                Reducer.AcceptQuest args => Reducers.InvokeAcceptQuest(eventContext, args),
                Reducer.AdminCommand args => Reducers.InvokeAdminCommand(eventContext, args),
                Reducer.AdminGiveItem args => Reducers.InvokeAdminGiveItem(eventContext, args),
                Reducer.AdminGiveKomas args => Reducers.InvokeAdminGiveKomas(eventContext, args),
                Reducer.AdminGiveQuest args => Reducers.InvokeAdminGiveQuest(eventContext, args),
                Reducer.AdminGiveSword args => Reducers.InvokeAdminGiveSword(eventContext, args),
                Reducer.AdminRemapLegacyRaces args => Reducers.InvokeAdminRemapLegacyRaces(eventContext, args),
                Reducer.AdminReseedAppearanceCatalog args => Reducers.InvokeAdminReseedAppearanceCatalog(eventContext, args),
                Reducer.AdminReseedCombatGrids args => Reducers.InvokeAdminReseedCombatGrids(eventContext, args),
                Reducer.AdminReseedDoors args => Reducers.InvokeAdminReseedDoors(eventContext, args),
                Reducer.AdminReseedEncounters args => Reducers.InvokeAdminReseedEncounters(eventContext, args),
                Reducer.AdminReseedItems args => Reducers.InvokeAdminReseedItems(eventContext, args),
                Reducer.AdminReseedMaps args => Reducers.InvokeAdminReseedMaps(eventContext, args),
                Reducer.AdminReseedMobs args => Reducers.InvokeAdminReseedMobs(eventContext, args),
                Reducer.AdminReseedShops args => Reducers.InvokeAdminReseedShops(eventContext, args),
                Reducer.AdminReseedSpells args => Reducers.InvokeAdminReseedSpells(eventContext, args),
                Reducer.AdminReseedTutorial args => Reducers.InvokeAdminReseedTutorial(eventContext, args),
                Reducer.AdminSetNpcDirection args => Reducers.InvokeAdminSetNpcDirection(eventContext, args),
                Reducer.AdminTeleport args => Reducers.InvokeAdminTeleport(eventContext, args),
                Reducer.AllocateStatPoint args => Reducers.InvokeAllocateStatPoint(eventContext, args),
                Reducer.BuyFromNpc args => Reducers.InvokeBuyFromNpc(eventContext, args),
                Reducer.BuyMarketListing args => Reducers.InvokeBuyMarketListing(eventContext, args),
                Reducer.CancelExchange args => Reducers.InvokeCancelExchange(eventContext, args),
                Reducer.CancelMarketListing args => Reducers.InvokeCancelMarketListing(eventContext, args),
                Reducer.CancelQuest args => Reducers.InvokeCancelQuest(eventContext, args),
                Reducer.CastSpell args => Reducers.InvokeCastSpell(eventContext, args),
                Reducer.ChangeCharacterGround args => Reducers.InvokeChangeCharacterGround(eventContext, args),
                Reducer.CharacterJoinCombat args => Reducers.InvokeCharacterJoinCombat(eventContext, args),
                Reducer.CheckAndFinalizeCombat args => Reducers.InvokeCheckAndFinalizeCombat(eventContext, args),
                Reducer.CombatMove args => Reducers.InvokeCombatMove(eventContext, args),
                Reducer.CompleteQuest args => Reducers.InvokeCompleteQuest(eventContext, args),
                Reducer.CreateCharacter args => Reducers.InvokeCreateCharacter(eventContext, args),
                Reducer.CreateMarketListing args => Reducers.InvokeCreateMarketListing(eventContext, args),
                Reducer.DebugApplyBuff args => Reducers.InvokeDebugApplyBuff(eventContext, args),
                Reducer.DeclineDuelInvite args => Reducers.InvokeDeclineDuelInvite(eventContext, args),
                Reducer.DeclinePartyInvite args => Reducers.InvokeDeclinePartyInvite(eventContext, args),
                Reducer.DisbandParty args => Reducers.InvokeDisbandParty(eventContext, args),
                Reducer.Dismount args => Reducers.InvokeDismount(eventContext, args),
                Reducer.DropItem args => Reducers.InvokeDropItem(eventContext, args),
                Reducer.EnterExchange args => Reducers.InvokeEnterExchange(eventContext, args),
                Reducer.EquipItem args => Reducers.InvokeEquipItem(eventContext, args),
                Reducer.ExchangeItemTest args => Reducers.InvokeExchangeItemTest(eventContext, args),
                Reducer.GrantExperience args => Reducers.InvokeGrantExperience(eventContext, args),
                Reducer.InitCombatFromMobGroup args => Reducers.InvokeInitCombatFromMobGroup(eventContext, args),
                Reducer.InitDuelCombat args => Reducers.InvokeInitDuelCombat(eventContext, args),
                Reducer.InitTestCombat args => Reducers.InvokeInitTestCombat(eventContext, args),
                Reducer.InteractWithObject args => Reducers.InvokeInteractWithObject(eventContext, args),
                Reducer.InviteToParty args => Reducers.InvokeInviteToParty(eventContext, args),
                Reducer.KickFromCombat args => Reducers.InvokeKickFromCombat(eventContext, args),
                Reducer.KickPartyMember args => Reducers.InvokeKickPartyMember(eventContext, args),
                Reducer.KillCombatEntity args => Reducers.InvokeKillCombatEntity(eventContext, args),
                Reducer.LearnSpellFromItem args => Reducers.InvokeLearnSpellFromItem(eventContext, args),
                Reducer.LeaveParty args => Reducers.InvokeLeaveParty(eventContext, args),
                Reducer.MarkReady args => Reducers.InvokeMarkReady(eventContext, args),
                Reducer.Mount args => Reducers.InvokeMount(eventContext, args),
                Reducer.MoveCharacterAlongPath args => Reducers.InvokeMoveCharacterAlongPath(eventContext, args),
                Reducer.MoveCharacterById args => Reducers.InvokeMoveCharacterById(eventContext, args),
                Reducer.PassTurn args => Reducers.InvokePassTurn(eventContext, args),
                Reducer.PickUp args => Reducers.InvokePickUp(eventContext, args),
                Reducer.Ping args => Reducers.InvokePing(eventContext, args),
                Reducer.RequestExchange args => Reducers.InvokeRequestExchange(eventContext, args),
                Reducer.RespondExchange args => Reducers.InvokeRespondExchange(eventContext, args),
                Reducer.SeedExchange args => Reducers.InvokeSeedExchange(eventContext, args),
                Reducer.SelectAndSpawnCharacter args => Reducers.InvokeSelectAndSpawnCharacter(eventContext, args),
                Reducer.SelectExchangeItem args => Reducers.InvokeSelectExchangeItem(eventContext, args),
                Reducer.SelectSpawnCell args => Reducers.InvokeSelectSpawnCell(eventContext, args),
                Reducer.SendDuelInvite args => Reducers.InvokeSendDuelInvite(eventContext, args),
                Reducer.SendMapChat args => Reducers.InvokeSendMapChat(eventContext, args),
                Reducer.SendPartyChat args => Reducers.InvokeSendPartyChat(eventContext, args),
                Reducer.SendWhisper args => Reducers.InvokeSendWhisper(eventContext, args),
                Reducer.SetCombatLock args => Reducers.InvokeSetCombatLock(eventContext, args),
                Reducer.SetExchangeKomas args => Reducers.InvokeSetExchangeKomas(eventContext, args),
                Reducer.SetExchangeReady args => Reducers.InvokeSetExchangeReady(eventContext, args),
                Reducer.StartCombat args => Reducers.InvokeStartCombat(eventContext, args),
                Reducer.StartItemDrop args => Reducers.InvokeStartItemDrop(eventContext, args),
                Reducer.StartMarketPurge args => Reducers.InvokeStartMarketPurge(eventContext, args),
                Reducer.StartNpcEncounter args => Reducers.InvokeStartNpcEncounter(eventContext, args),
                Reducer.StartResting args => Reducers.InvokeStartResting(eventContext, args),
                Reducer.StopItemDrop args => Reducers.InvokeStopItemDrop(eventContext, args),
                Reducer.StopResting args => Reducers.InvokeStopResting(eventContext, args),
                Reducer.TalkToNpc args => Reducers.InvokeTalkToNpc(eventContext, args),
                Reducer.UnequipItem args => Reducers.InvokeUnequipItem(eventContext, args),
                Reducer.UnlockCombat args => Reducers.InvokeUnlockCombat(eventContext, args),
                Reducer.UnmarkReady args => Reducers.InvokeUnmarkReady(eventContext, args),
                Reducer.UnselectExchangeItem args => Reducers.InvokeUnselectExchangeItem(eventContext, args),
                Reducer.UpgradeSpell args => Reducers.InvokeUpgradeSpell(eventContext, args),
                Reducer.UseDoor args => Reducers.InvokeUseDoor(eventContext, args),
                Reducer.WeaponAttack args => Reducers.InvokeWeaponAttack(eventContext, args),
                _ => throw new System.ArgumentOutOfRangeException("Reducer", $"Unknown reducer {reducer}")
            };
        }


        public SubscriptionBuilder SubscriptionBuilder() => new(this);

        /// <summary>
        /// Called when a reducer returns an error that no specific handler dealt with.
        /// </summary>
        public event System.Action<
            SpacetimeDB.Types.ReducerEventContext,
            System.Exception
        > OnUnhandledReducerError
        {
            add => Reducers.InternalOnUnhandledReducerError += value;
            remove => Reducers.InternalOnUnhandledReducerError -= value;
        }
    }
}
