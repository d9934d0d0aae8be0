/*
 * Queues reward windows and shows them one after another. Each frame, _Process checks for a new
 * SpacetimeDB connection; when it changes, it drops the old subscriptions and listens for
 * Character updates and CombatResult inserts on the new one. Those handlers enqueue show actions,
 * and _showing stays true until OnWindowDismissed is called, so the queue stalls if a shown window
 * never reports its dismissal.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Godot;
using Prisatra.Network;
using Prisatra.Scenes;
using SpacetimeDB.Types;

namespace Prisatra.UI;

/// <summary>
/// Shows reward windows one at a time: a level rise of the selected character opens the level-up
/// window, a result of the local combat opens the combat result window. A window's dismissal
/// shows the next queued one.
/// </summary>
public partial class RewardOverlay : Control
{
    private readonly Queue<Action> _queue = new();
    private readonly SubscriptionScope _subs = new();
    private DbConnection _conn;
    private LevelUpWindow _levelUp;
    private CombatResultWindow _combatResult;
    private bool _showing;
    // A level-up waiting in the queue takes later rises into its upper bound.
    private bool _levelUpQueued;
    private uint _levelFrom;
    private uint _levelTo;

    public static RewardOverlay Instance { get; private set; }

    public override void _Ready()
    {
        Instance = this;
        _levelUp = GetNode<LevelUpWindow>("LevelUpWindow");
        _combatResult = GetNode<CombatResultWindow>("CombatResultWindow");
    }

    public override void _ExitTree()
    {
        _subs.Detach();
        if (Instance == this) Instance = null;
    }

    public override void _Process(double delta)
    {
        if (SpacetimeManager.Instance?.Conn is not { } conn || conn == _conn) return;
        _subs.Detach();
        _conn = conn;
        _subs.OnUpdate(conn.Db.Character, OnCharacterUpdated);
        _subs.OnInsert(conn.Db.CombatResult, OnCombatResult);
    }

    public void OnWindowDismissed()
    {
        _showing = false;
        ShowNext();
    }

    private void OnCharacterUpdated(EventContext ctx, CharacterEntity old, CharacterEntity row)
    {
        // Only a rise in level of the selected character counts. A level-up window already on
        // screen widens its range instead of queuing another.
        if (row.Id != WorldScene.SelectedCharacterId || row.Level <= old.Level) return;
        if (_levelUp.Visible)
        {
            _levelUp.Extend(row.Level);
            return;
        }
        _levelTo = row.Level;
        // While a level-up waits in the queue, later rises only move its upper bound: a rise from
        // 3 to 4, then 4 to 5 before it shows, gives one window from 3 to 5.
        if (_levelUpQueued) return;
        _levelUpQueued = true;
        _levelFrom = old.Level;
        Enqueue(() =>
        {
            _levelUpQueued = false;
            _levelUp.Populate(_levelFrom, _levelTo);
            _levelUp.Open();
        });
    }

    private void OnCombatResult(EventContext ctx, CombatResult row)
    {
        if (row.CombatId == 0 || row.CombatId != WorldScene.ActiveCombatId) return;
        Enqueue(() =>
        {
            // XP and loot are looked up when the window is shown, not when the result arrives. xp
            // is null when no row names this character.
            uint me = WorldScene.SelectedCharacterId;
            var xp = _conn.Db.CombatXpReward.CombatId.Filter(row.CombatId).FirstOrDefault(x => x.CharacterId == me);
            var loot = _conn.Db.CombatLoot.CombatId.Filter(row.CombatId).Where(l => l.CharacterId == me).ToList();
            _combatResult.Populate(row, xp, loot, row.WinnerCharacterIds.Contains(me), row.CombatId);
            _combatResult.Open();
        });
    }

    private void Enqueue(Action show)
    {
        _queue.Enqueue(show);
        if (!_showing) ShowNext();
    }

    private void ShowNext()
    {
        if (_queue.Count == 0) return;
        _showing = true;
        _queue.Dequeue()();
    }
}
