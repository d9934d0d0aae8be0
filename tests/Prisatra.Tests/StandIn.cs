using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using Prisatra.Network;
using Prisatra.Server;
using Xunit;

namespace Prisatra.Tests;

/// <summary>
/// The server stand-in on a free loopback port, holding the given rows, and the game's own
/// SpacetimeManager connected to it with its subscription applied.
/// </summary>
public sealed class StandIn : IDisposable
{
    [ModuleInitializer]
    internal static void KeepUserFilesInTemp() =>
        Environment.SetEnvironmentVariable("PRISATRA_USER_DIR", Directory.CreateTempSubdirectory("prisatra-user").FullName);

    /// <summary>A loopback port nothing listens on now.</summary>
    public static int FreePort()
    {
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        return port;
    }

    public readonly StringWriter ServerOutput = new();
    public readonly GameServer Server;
    public readonly SpacetimeManager Manager = new();

    public StandIn(params string[] lines) : this(true, lines) { }

    public StandIn(bool serve, params string[] lines)
    {
        var port = FreePort();
        Server = new GameServer(port, ServerOutput);
        foreach (var line in lines) Server.Apply(line);
        if (serve) Server.Start();
        Environment.SetEnvironmentVariable("PRISATRA_SERVER_URI", $"ws://127.0.0.1:{port}");
        var applied = false;
        Manager.SubscriptionApplied += () => applied = true;
        Manager._Ready();
        if (serve) Until(() => applied);
    }

    /// <summary>Runs the manager's frames until the condition holds.</summary>
    public void Until(Func<bool> done)
    {
        var deadline = DateTime.UtcNow.AddSeconds(10);
        while (!done())
        {
            Assert.True(DateTime.UtcNow < deadline, "timed out");
            Manager._Process(0);
            Thread.Sleep(5);
        }
    }

    public void Dispose()
    {
        Manager._ExitTree();
        Server.Stop();
        Environment.SetEnvironmentVariable("PRISATRA_SERVER_URI", null);
    }
}
