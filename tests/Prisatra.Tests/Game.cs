using Godot;
using Prisatra.Scenes;
using Prisatra.Server;
using Xunit;

namespace Prisatra.Tests;

/// <summary>
/// The program as `dotnet run --project host` starts it (the host's scene tree) against the server
/// stand-in on a free loopback port, holding the shipped seed; ready once the player's character
/// is selected.
/// </summary>
public sealed class Game : IDisposable
{
    public readonly StringWriter ServerOutput = new();
    public readonly GameServer Server;
    public readonly SceneTree Tree = new();

    public Game()
    {
        var port = StandIn.FreePort();
        Server = new GameServer(port, ServerOutput);
        var root = new DirectoryInfo(AppContext.BaseDirectory);
        while (!File.Exists(Path.Combine(root.FullName, "Prisatra.sln"))) root = root.Parent;
        Server.LoadSeed(Path.Combine(root.FullName, "stubs/Server/seed.json"));
        Server.Start();
        Environment.SetEnvironmentVariable("PRISATRA_SERVER_URI", $"ws://127.0.0.1:{port}");
        // A fresh player: no saved token, so the host's default login is used.
        File.Delete(ProjectSettings.GlobalizePath("user://spacetimedb_token"));
        Host.Scene.Build(Tree.Root);
        Until(() => WorldScene.SelectedCharacterId != 0);
    }

    public T Node<T>(string path) where T : class => Tree.Root.GetNode<T>("WorldScene/" + path);

    /// <summary>The first node under the given one that matches.</summary>
    public static T Find<T>(Node under, Func<T, bool> match = null) where T : class
    {
        foreach (var child in under.GetChildren())
        {
            if (child is T t && (match == null || match(t))) return t;
            if (Find(child, match) is { } found) return found;
        }
        return null;
    }

    /// <summary>Applies server lines and runs frames until the condition holds.</summary>
    public void Until(Func<bool> done, params string[] serverLines)
    {
        foreach (var line in serverLines) Server.Apply(line);
        var deadline = DateTime.UtcNow.AddSeconds(10);
        while (!done())
        {
            Assert.True(DateTime.UtcNow < deadline, "timed out");
            Frame();
            Thread.Sleep(5);
        }
    }

    public void Frame() => Tree.RunFrame(1.0 / 60.0);

    public void Dispose()
    {
        foreach (var node in Tree.Root.GetChildren()) Tree.Root.RemoveChild(node);
        Server.Stop();
        Environment.SetEnvironmentVariable("PRISATRA_SERVER_URI", null);
    }
}
