using Prisatra.Server;
using SpacetimeDB;
using SpacetimeDB.Types;
using Xunit;

namespace Prisatra.Tests;

/// <summary>What the bindings do through DbConnection, RemoteTables and RemoteReducers against the server stand-in.</summary>
public sealed class ConnectionTests : IDisposable
{
    private const string Hero = """{"Id": 1, "Identity": "hero-token", "Name": "Ayla", "Level": 3, "MapId": 5, "LastLogin": "2026-01-02T03:04:05Z", "RaceId": 2}""";
    private const string Rival = """{"Id": 2, "Identity": "rival-token", "Name": "Brom", "Level": 4, "MapId": 5, "RaceId": 1}""";

    private readonly StringWriter output = new();
    private readonly GameServer server;
    private readonly DbConnection conn;

    public ConnectionTests()
    {
        var port = StandIn.FreePort();
        server = new GameServer(port, output);
        server.Apply("insert character " + Hero);
        server.Apply("insert character " + Rival);
        server.Start();
        conn = DbConnection.Builder().WithUri($"ws://127.0.0.1:{port}").WithModuleName("prisatra").WithToken("hero-token").Build();
    }

    public void Dispose()
    {
        conn.Disconnect();
        server.Stop();
    }

    private void Until(Func<bool> done)
    {
        var deadline = DateTime.UtcNow.AddSeconds(10);
        while (!done())
        {
            Assert.True(DateTime.UtcNow < deadline, "timed out");
            conn.FrameTick();
            Thread.Sleep(5);
        }
    }

    private void SubscribeAll()
    {
        var applied = false;
        conn.SubscriptionBuilder().OnApplied(_ => applied = true).SubscribeToAllTables();
        Until(() => applied);
    }

    [Fact]
    public void SubscribesAndReadsTheSeededRows()
    {
        var applied = false;
        conn.SubscriptionBuilder().AddQuery(q => q.From.Character()).OnApplied(_ => applied = true).Subscribe();
        Until(() => applied);

        Assert.True(conn.IsActive);
        Assert.Equal(conn.Identity, conn.Db.Character.Id.Find(1).Identity);
        Assert.Equal(2, conn.Db.Character.Count);
        Assert.Equal("Brom", conn.Db.Character.Name.Find("Brom").Name);
        Assert.Null(conn.Db.Character.Id.Find(9));
        Assert.Equal(new uint[] { 1, 2 }, conn.Db.Character.ByMap.Filter(5).Select(c => c.Id).OrderBy(id => id));
        Assert.Equal(new[] { "Ayla", "Brom" }, conn.Db.Character.Iter().Select(c => c.Name).OrderBy(n => n));
    }

    [Fact]
    public void RaisesRowCallbacksAsTheServerChangesRows()
    {
        SubscribeAll();
        var seen = new List<string>();
        conn.Db.Character.OnInsert += (_, row) => seen.Add($"insert {row.Name}");
        conn.Db.Character.OnUpdate += (_, old, row) => seen.Add($"update {old.Level}->{row.Level}");
        conn.Db.Character.OnDelete += (_, row) => seen.Add($"delete {row.Name}");

        server.Apply("""insert character {"Id": 3, "Name": "Cyd", "MapId": 6}""");
        server.Apply("update character " + Hero.Replace("\"Level\": 3", "\"Level\": 4"));
        server.Apply("""delete character {"Id": 2}""");
        Until(() => seen.Count == 3);

        Assert.Equal(new[] { "insert Cyd", "update 3->4", "delete Brom" }, seen);
        Assert.Equal(4u, conn.Db.Character.Id.Find(1).Level);
        Assert.Null(conn.Db.Character.Id.Find(2));
    }

    [Fact]
    public void CallsAReducerAndHearsItsResult()
    {
        SubscribeAll();
        string heard = null;
        conn.Reducers.OnCreateMarketListing += (ctx, item, quantity, price) =>
            heard = $"{item} {quantity} {price} {ctx.Event.Status is Status.Committed}";

        conn.Reducers.CreateMarketListing(7, 2, 150);
        Until(() => heard != null);

        Assert.Equal("7 2 150 True", heard);
        var printed = output.ToString();
        Assert.Contains("create_market_listing", printed);
        Assert.Contains("150", printed);
    }

    [Fact]
    public void AFailedReducerWithNoHandlerReachesOnUnhandledReducerError()
    {
        SubscribeAll();
        Exception error = null;
        conn.OnUnhandledReducerError += (_, e) => error = e;
        server.Apply("fail create_market_listing Not enough items");

        conn.Reducers.CreateMarketListing(7, 2, 150);
        Until(() => error != null);

        Assert.Equal("Not enough items", error.Message);
    }

    [Fact]
    public void ARejectedQueryReachesTheSubscriptionsOnError()
    {
        Exception error = null;
        conn.SubscriptionBuilder().OnError((_, e) => error = e).Subscribe(new[] { "SELECT * FROM no_such_table" });
        Until(() => error != null);

        Assert.Contains("no_such_table", error.Message);
    }
}
