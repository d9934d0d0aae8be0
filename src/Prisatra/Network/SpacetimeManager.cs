/*
 * Opens one SpacetimeDB connection when the node enters the tree, taking the server address and
 * module from environment variables with local fallbacks and the login token from the user folder.
 * _Process calls FrameTick every frame, so received changes are applied and callbacks run on the
 * main thread. On connect, the token the server returns is written back to the same file and a
 * subscription to all tables starts. SubscriptionApplied fires once its rows arrive. Other code
 * reaches the connection through the static Instance, which is cleared when this node leaves the
 * tree.
 */
using System;
using Godot;
using Prisatra.Core;
using SpacetimeDB.Types;

namespace Prisatra.Network;

/// <summary>
/// Autoload that owns the game connection and its synced cache: it connects with the saved token,
/// subscribes to all tables and applies what arrived once per frame.
/// </summary>
public partial class SpacetimeManager : Node
{
    /// <summary>
    /// This is the same file Scene.Build seeds before this node is added, so the first connect uses
    /// that login.
    /// </summary>
    private const string TokenPath = "user://spacetimedb_token";

    public static SpacetimeManager Instance { get; private set; }

    public DbConnection Conn { get; private set; }

    /// <summary>Raised once the subscription to all tables has delivered its rows.</summary>
    public event Action SubscriptionApplied;

    public override void _Ready()
    {
        Instance = this;
        string uri = Setting("PRISATRA_SERVER_URI", "ws://127.0.0.1:3000");
        string module = Setting("PRISATRA_MODULE", "prisatra");
        // A missing file, or one holding only whitespace, ends up as null, and the connection is
        // built without a saved token.
        string token = FileAccess.FileExists(TokenPath) ? FileAccess.GetFileAsString(TokenPath).Trim() : null;
        Conn = DbConnection.Builder()
            .WithUri(uri)
            .WithModuleName(module)
            .WithToken(string.IsNullOrEmpty(token) ? null : token)
            .OnConnect(OnConnected)
            .OnConnectError(e => ClientLog.Error($"[SpacetimeManager] cannot connect to {uri}: {e.Message}"))
            .OnDisconnect((_, e) => ClientLog.Warn($"[SpacetimeManager] disconnected{(e != null ? ": " + e.Message : "")}"))
            .Build();
    }

    public override void _Process(double delta)
    {
        // Received messages are applied, and their callbacks raised, only inside this call.
        Conn?.FrameTick();
    }

    public override void _ExitTree()
    {
        Conn?.Disconnect();
        // The check keeps a newer instance that already replaced Instance from being cleared.
        if (Instance == this) Instance = null;
    }

    private void OnConnected(DbConnection conn, SpacetimeDB.Identity identity, string token)
    {
        // This overwrites the saved token with the one the server sent, so the next run connects
        // as the same identity.
        using (var file = FileAccess.Open(TokenPath, FileAccess.ModeFlags.Write))
            file?.StoreString(token);
        conn.SubscriptionBuilder()
            .OnApplied(_ => SubscriptionApplied?.Invoke())
            .OnError((_, e) => ClientLog.Error($"[SpacetimeManager] subscription failed: {e.Message}"))
            .SubscribeToAllTables();
    }

    private static string Setting(string name, string fallback)
    {
        string value = System.Environment.GetEnvironmentVariable(name);
        return string.IsNullOrEmpty(value) ? fallback : value;
    }
}
