using System;
using Prisatra.Core;
using SpacetimeDB.Types;

namespace Prisatra.Network;

/// <summary>
/// Runs a reducer call on the game connection, only while it is connected.
/// </summary>
public static class ReducerGate
{
    public static void Call(Action<RemoteReducers> call)
    {
        var conn = SpacetimeManager.Instance?.Conn;
        if (conn == null || !conn.IsActive)
        {
            ClientLog.Warn("[ReducerGate] not connected; the call was not sent.");
            return;
        }
        call(conn.Reducers);
    }
}
