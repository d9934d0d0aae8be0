/*
 * Reacts to the synced tables for the main scene. Each frame it attaches row callbacks to the
 * current connection and looks for the character whose Identity matches the connection's. From
 * then on it follows combat entity rows, building one node per fighter of the local combat with a
 * floating-number spawner and a shield watcher alongside. Position updates complete interactions
 * that were waiting for the character to walk into range. Inventory, coin, listing and character
 * changes refresh the market window only while it is visible. ActiveCombatId can be changed from
 * outside; when it stops matching the shown combat, _Process drops the combat nodes on the next
 * frame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Godot;
using Prisatra.Data;
using Prisatra.Network;
using Prisatra.UI;
using SpacetimeDB.Types;

namespace Prisatra.Scenes;

/// <summary>
/// The main scene: picks the connection's own character, follows its combat, walks it to what
/// it interacts with, and opens the market window.
/// </summary>
public partial class WorldScene : Node3D
{
    /// <summary>
    /// The market window's content slot holds the item list and the sell form under this path, as
    /// Scene.Window builds it.
    /// </summary>
    private const string MarketRoot = "HUD/MarketWindow/VBox/ContentSlot/ContentRoot";

    /// <summary>
    /// Holds every row callback registered in Attach, so all of them are removed when the
    /// connection changes or the scene leaves the tree.
    /// </summary>
    private readonly SubscriptionScope _subs = new();
    private DbConnection _conn;

    private GameWindow _marketWindow;
    private VBoxContainer _marketItems;
    private MarketSellForm _sellForm;

    // Built while the local combat is shown, dropped when it ends.
    private ulong _combatShown;
    /// <summary>
    /// Keyed by combat entity row id; it holds nodes only for the combat in _combatShown.
    /// </summary>
    private readonly Dictionary<ulong, CombatEntityNode> _entityNodes = new();
    private FloatingNumbersSpawner _spawner;
    private ShieldAbsorptionWatcher _shields;

    /// <summary>
    /// At most one interaction waits at a time; a new request replaces it.
    /// </summary>
    private PendingInteraction? _pending;

    private readonly record struct PendingInteraction(Vector3 Target, Action OnInRange, int RangeCells);

    public static WorldScene Instance { get; private set; }

    /// <summary>The connection's own character; 0 until the subscription has brought it.</summary>
    public static uint SelectedCharacterId { get; private set; }

    /// <summary>The local character's combat; 0 when none.</summary>
    public static ulong ActiveCombatId { get; set; }

    /// <summary>
    /// This is false when there is no connection or no character row with the selected id.
    /// </summary>
    public static bool IsLocalInCombat()
        => SpacetimeManager.Instance?.Conn?.Db.Character.Id.Find(SelectedCharacterId)?.InCombat ?? false;

    public static void RequestQuit() => Instance?.GetTree().Quit();

    public override void _Ready()
    {
        Instance = this;
        // Both statics outlive the node, so they are reset here; _Process finds the character
        // again.
        SelectedCharacterId = 0;
        ActiveCombatId = 0;
        _marketWindow = GetNode<GameWindow>("HUD/MarketWindow");
        _marketItems = GetNode<VBoxContainer>($"{MarketRoot}/Items");
        _sellForm = GetNode<MarketSellForm>($"{MarketRoot}/SellForm");
        GetNode<SystemActionsWidget>("HUD/SystemActions")
            .SetSettingsWindow(GetNode<GameWindow>("HUD/SettingsWindow"), new WindowToggles());
    }

    public override void _ExitTree()
    {
        _subs.Detach();
        DropCombat();
        if (Instance == this) Instance = null;
    }

    public override void _Process(double delta)
    {
        // Comparing with _conn makes Attach run once per new connection object rather than every
        // frame.
        if (SpacetimeManager.Instance?.Conn is { } conn && conn != _conn)
            Attach(conn);
        // This runs each frame until the own character row arrives. Once it is found, combat
        // entity rows already in the cache are replayed as joins, so a combat already in progress
        // is picked up.
        if (SelectedCharacterId == 0 && _conn?.Identity is { } me
            && _conn.Db.Character.Iter().FirstOrDefault(c => c.Identity == me) is { } own)
        {
            SelectedCharacterId = own.Id;
            foreach (var entity in _conn.Db.CombatEntity.Iter())
                OnCombatEntity(entity, joined: true);
        }
        // The result window clears the combat id when it closes.
        if (_combatShown != 0 && ActiveCombatId != _combatShown)
            DropCombat();
    }

    private void Attach(DbConnection conn)
    {
        // Callbacks on any earlier connection are removed first, so each handler is registered on
        // one connection only.
        _subs.Detach();
        _conn = conn;
        _subs.OnInsert(conn.Db.CombatEntity, (_, row) => OnCombatEntity(row, joined: true));
        _subs.OnUpdate(conn.Db.CombatEntity, (_, _, row) => OnCombatEntity(row, joined: false));
        _subs.OnDelete(conn.Db.CombatEntity, (_, row) => RemoveEntityNode(row.Id));
        _subs.OnInsert(conn.Db.CharacterPosition, (_, row) => OnPosition(row));
        _subs.OnUpdate(conn.Db.CharacterPosition, (_, _, row) => OnPosition(row));
        _subs.OnInsert(conn.Db.CharacterInventory, (_, _) => RefreshMarket());
        _subs.OnUpdate(conn.Db.CharacterInventory, (_, _, _) => RefreshMarket());
        _subs.OnInsert(conn.Db.Currency, (_, _) => RefreshMarketGates());
        _subs.OnUpdate(conn.Db.Currency, (_, _, _) => RefreshMarketGates());
        _subs.OnInsert(conn.Db.MyMarketListings, (_, _) => RefreshMarketGates());
        _subs.OnDelete(conn.Db.MyMarketListings, (_, _) => RefreshMarketGates());
        _subs.OnUpdate(conn.Db.Character, (_, _, _) => RefreshMarketGates());
        // Summary changes go straight to the sell form, without the visibility check that
        // RefreshMarket and RefreshMarketGates make.
        _subs.OnInsert(conn.Db.MarketItemSummary, (_, _) => _sellForm.RefreshReference());
        _subs.OnUpdate(conn.Db.MarketItemSummary, (_, _, _) => _sellForm.RefreshReference());
        _subs.OnDelete(conn.Db.MarketItemSummary, (_, _) => _sellForm.RefreshReference());
    }

    /// <summary>
    /// Runs the action once the player stands within rangeCells of the target, asking the server
    /// to walk it there first when it is farther.
    /// </summary>
    public void RequestInteraction(Vector3 target, Action onInRange, int rangeCells)
    {
        // It is cleared first so an earlier pending action cannot run after this request completes
        // at once.
        _pending = null;
        var pos = _conn?.Db.CharacterPosition.CharacterId.Find(SelectedCharacterId);
        if (pos != null && InRange(pos, target, rangeCells))
        {
            onInRange();
            return;
        }
        // It is stored before the move is sent so the position update answering the move finds it.
        _pending = new PendingInteraction(target, onInRange, rangeCells);
        // The nearest cell within range of the target, on the player's level.
        int tx = Mathf.RoundToInt(target.X), tz = Mathf.RoundToInt(target.Z);
        // Each axis clamps the player's offset from the target into range. Example: target (5,5),
        // player (12,3), range 2 gives offsets 7 and -2, clamped to 2 and -2, so the walk ends at
        // (7,3). Without a position row the offsets are 0, so the target cell itself is requested
        // at level 0.
        int x = tx + Mathf.Clamp((pos?.X ?? tx) - tx, -rangeCells, rangeCells);
        int z = tz + Mathf.Clamp((pos?.Z ?? tz) - tz, -rangeCells, rangeCells);
        uint id = SelectedCharacterId;
        int y = pos?.Y ?? 0;
        ReducerGate.Call(r => r.MoveCharacterById(id, x, y, z));
    }

    private void OnPosition(CharacterPositionEntity row)
    {
        // Only the selected character's rows count. _pending is cleared before the callback, so a
        // callback that starts a new interaction keeps it.
        if (row.CharacterId != SelectedCharacterId || _pending is not { } p || !InRange(row, p.Target, p.RangeCells))
            return;
        _pending = null;
        p.OnInRange();
    }

    // Cells are one world unit; range is counted along the ground, diagonals as one step.
    private static bool InRange(CharacterPositionEntity pos, Vector3 target, int rangeCells)
        => Math.Abs(pos.X - Mathf.RoundToInt(target.X)) <= rangeCells
           && Math.Abs(pos.Z - Mathf.RoundToInt(target.Z)) <= rangeCells;

    public void OpenMarket()
    {
        // SetItem(null) empties the sell form on each open. The refreshes run after Open because
        // both return early while the window is hidden.
        _marketWindow.Open();
        _sellForm.SetItem(null);
        RefreshMarket();
        RefreshMarketGates();
    }

    // The player's inventory items, one button each; a press puts the item in the sell form.
    private void RefreshMarket()
    {
        if (_conn == null || !_marketWindow.Visible) return;
        // Taken out at once, so the new buttons keep their names (Item<id>) in this frame.
        foreach (var child in _marketItems.GetChildren())
        {
            _marketItems.RemoveChild(child);
            child.QueueFree();
        }
        var inventory = _conn.Db.CharacterInventory.Iter().FirstOrDefault(i => i.CharacterId == SelectedCharacterId);
        // Without an inventory row for the character, the list stays empty.
        foreach (var item in inventory?.Items ?? new List<ItemDetailsView>())
        {
            var button = new Button
            {
                Name = $"Item{item.Id}",
                Text = $"{MarketItems.Name(item.ItemDefinitionId)}  {MarketItems.Lot(item.Quantity)}",
            };
            // The lambda captures this iteration's item, so each button puts its own row in the
            // form.
            button.Pressed += () => _sellForm.SetItem(item);
            _marketItems.AddChild(button);
        }
    }

    private void RefreshMarketGates()
    {
        if (_conn == null || !_marketWindow.Visible) return;
        // The balance is the character's first Coins row, or 0 when there is none.
        ulong balance = _conn.Db.Currency.CharacterId.Filter(SelectedCharacterId)
            .FirstOrDefault(c => c.CurrencyType == CurrencyType.Coins)?.Amount ?? 0;
        _sellForm.UpdateGates(balance, _conn.Db.MyMarketListings.Count, IsLocalInCombat());
    }

    // The local character's fighter joining a combat makes it the active one; other rows of that
    // combat get a node.
    private void OnCombatEntity(CombatEntityEntity row, bool joined)
    {
        // The id check waits until the own character is known, so no row is taken as the player's
        // by matching 0.
        if (joined && SelectedCharacterId != 0 && row.CharacterId == SelectedCharacterId)
            ActiveCombatId = row.CombatId;
        if (ActiveCombatId == 0 || row.CombatId != ActiveCombatId) return;
        // The first row of a newly active combat builds every fighter's node from the cache; later
        // rows only move their own node.
        if (_combatShown != ActiveCombatId)
            ShowCombat();
        else
            PlaceEntityNode(row);
    }

    private void ShowCombat()
    {
        // Nodes of any earlier combat are removed before the new one is built.
        DropCombat();
        _combatShown = ActiveCombatId;
        _spawner = new FloatingNumbersSpawner { Name = "FloatingNumbers" };
        AddChild(_spawner);
        foreach (var row in _conn.Db.CombatEntity.CombatId.Filter(_combatShown))
            PlaceEntityNode(row);
        // It is built after the spawner and fighter nodes, so it starts with both in place.
        _shields = new ShieldAbsorptionWatcher(_spawner, _entityNodes);
        _shields.Attach(_conn);
    }

    private void PlaceEntityNode(CombatEntityEntity row)
    {
        if (!_entityNodes.TryGetValue(row.Id, out var node))
        {
            node = new CombatEntityNode { Name = $"CombatEntity{row.Id}" };
            _entityNodes[row.Id] = node;
            AddChild(node);
        }
        // Grid Y becomes world Z, and fighters stand at height 0.
        node.Position = new Vector3(row.X, 0f, row.Y);
    }

    private void RemoveEntityNode(ulong entityId)
    {
        // Rows of combats that are not shown have no node, so their deletes are ignored here.
        if (!_entityNodes.Remove(entityId, out var node)) return;
        node.QueueFree();
    }

    private void DropCombat()
    {
        // This works with nothing shown: null fields are skipped and the dictionary may be empty.
        _shields?.Detach();
        _shields = null;
        _spawner?.QueueFree();
        _spawner = null;
        foreach (var node in _entityNodes.Values)
            node.QueueFree();
        _entityNodes.Clear();
        // Resetting to 0 lets the next row of an active combat rebuild the nodes through
        // ShowCombat.
        _combatShown = 0;
    }
}
