/*
 * Pairs each table callback it adds with a closure that removes that same delegate, so a caller
 * can drop every callback it registered with one Detach call, for example before attaching to a
 * new connection. The removers run in registration order and the list is then emptied, so a second
 * Detach does nothing.
 */
using System;
using System.Collections.Generic;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.Types;

namespace Prisatra.Network;

/// <summary>
/// Row callbacks added through one scope, removed together by <see cref="Detach"/>.
/// </summary>
public sealed class SubscriptionScope
{
    private readonly List<Action> _removers = new();

    public void OnInsert<TRow>(RemoteTableHandle<EventContext, TRow> table, Action<EventContext, TRow> handler)
        where TRow : class, IStructuralReadWrite, new()
    {
        table.OnInsert += handler;
        // The closure captures this table and handler, so removal targets exactly the delegate
        // added.
        _removers.Add(() => table.OnInsert -= handler);
    }

    public void OnUpdate<TRow>(RemoteTableHandle<EventContext, TRow> table, Action<EventContext, TRow, TRow> handler)
        where TRow : class, IStructuralReadWrite, new()
    {
        table.OnUpdate += handler;
        _removers.Add(() => table.OnUpdate -= handler);
    }

    public void OnDelete<TRow>(RemoteTableHandle<EventContext, TRow> table, Action<EventContext, TRow> handler)
        where TRow : class, IStructuralReadWrite, new()
    {
        table.OnDelete += handler;
        _removers.Add(() => table.OnDelete -= handler);
    }

    public void Detach()
    {
        foreach (var remove in _removers) remove();
        _removers.Clear();
    }
}
