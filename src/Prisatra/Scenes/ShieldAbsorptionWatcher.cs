using System.Collections.Generic;
using System.Linq;
using Godot;
using Prisatra.Network;
using SpacetimeDB.Types;

namespace Prisatra.Scenes;

/// <summary>
/// Detecta el daño absorbido por los escudos (la bajada del valor del buff de escudo) y lo
/// acumula por combatiente. Al final del frame muestra la absorción acumulada como número flotante.
/// </summary>
internal sealed class ShieldAbsorptionWatcher
{
    private readonly FloatingNumbersSpawner _spawner;
    private readonly IReadOnlyDictionary<ulong, CombatEntityNode> _entityNodes;
    private readonly SubscriptionScope _subs = new();
    private readonly Dictionary<ulong, int> _shieldValues = new();

    private bool _flushQueued;
    private readonly Dictionary<ulong, int> _pending = new();

    public ShieldAbsorptionWatcher(FloatingNumbersSpawner spawner, IReadOnlyDictionary<ulong, CombatEntityNode> entityNodes)
    {
        _spawner = spawner;
        _entityNodes = entityNodes;
    }

    public void Attach(DbConnection conn)
    {
        _subs.OnInsert<CombatBuff>(conn.Db.CombatBuff, (_, row) => OnInsert(conn, row));
        _subs.OnUpdate<CombatBuff>(conn.Db.CombatBuff, (_, old, row) => OnUpdate(conn, old, row));
        _subs.OnDelete<CombatBuff>(conn.Db.CombatBuff, (_, row) => OnDelete(conn, row));
    }

    public void Detach() => _subs.Detach();

    private void OnInsert(DbConnection conn, CombatBuff row)
    {
        if (ShieldValue.IsShield(conn, row))
            _shieldValues[row.Id] = row.Value;
    }

    private void OnUpdate(DbConnection conn, CombatBuff oldRow, CombatBuff newRow)
    {
        if (!ShieldValue.IsShield(conn, newRow)) return;
        // When the buff was not tracked yet, the previous row value is used, so a shield going
        // from 30 to 12 banks 18.
        int oldValue = _shieldValues.GetValueOrDefault(newRow.Id, oldRow.Value);
        _shieldValues[newRow.Id] = newRow.Value;
        int absorbed = oldValue - newRow.Value;
        // A shield that grows or stays the same is never counted as absorption.
        if (absorbed > 0)
            Bank(newRow.CombatEntityId, absorbed);
    }

    private void OnDelete(DbConnection conn, CombatBuff row)
    {
        if (!ShieldValue.IsShield(conn, row)) return;
        // A shield removed before any update reports its whole last value as leftover.
        int leftover = _shieldValues.GetValueOrDefault(row.Id, row.Value);
        _shieldValues.Remove(row.Id);
        // Si vence naturalmente (TurnsLeft <= 1 en este refresco) no es parte del turno vigente.
        if (leftover > 0 && row.TurnsLeft > 1)
            Bank(row.CombatEntityId, leftover);
    }

    private void Bank(ulong entityId, int absorbed)
    {
        // Hits in the same frame add up: absorbing 5 and then 7 shows a single 12.
        _pending[entityId] = _pending.GetValueOrDefault(entityId) + absorbed;
        // Only one deferred flush is queued per frame, however many hits arrive.
        if (_flushQueued) return;
        _flushQueued = true;
        // Flush diferido hasta el final del frame.
        Callable.From(Flush).CallDeferred();
    }

    private void Flush()
    {
        // Cleared first so the next absorption queues a fresh flush.
        _flushQueued = false;
        foreach (var (entityId, absorbed) in _pending)
        {
            if (absorbed <= 0) continue;
            // Totals for fighters without a node are dropped, since the clear below discards them.
            if (!_entityNodes.TryGetValue(entityId, out var target)) continue;

            // Muestra junto a los demás números del golpe.
            _spawner.Spawn(absorbed, StatType.Absorbed, target.HeadWorldPosition, false);
        }
        _pending.Clear();
    }
}

/// <summary>Valor de escudo declarado por la definición de buff en la BD (BuffType.Shield).</summary>
internal static class ShieldValue
{
    /// <summary>Valor actual del escudo que aguanta el combatiente, o 0 si no tiene.</summary>
    public static int For(ulong combatEntityId)
    {
        var conn = SpacetimeManager.Instance?.Conn;
        // An id of 0 means no fighter and yields 0.
        if (conn == null || combatEntityId == 0) return 0;
        return conn.Db.CombatBuff.CombatEntityId.Filter(combatEntityId)
            .Where(b => IsShield(conn, b)).Sum(b => b.Value);
    }

    public static bool IsShield(DbConnection conn, CombatBuff buff)
    {
        var def = conn.Db.BuffDefinition.Id.Find(buff.BuffDefinitionId);
        // A buff whose definition is not found never counts as a shield.
        return def != null && def.BuffType == BuffType.Shield;
    }
}
