using Prisatra.Network;
using Xunit;

namespace Prisatra.Tests;

public class ReducerGateTests
{
    [Fact]
    public void SendsOnlyWhileConnected()
    {
        // With serve false the server never starts, so the connection stays down.
        using (var down = new StandIn(serve: false))
        {
            down.Manager._Process(0);
            var called = false;
            // While disconnected the action is not run, and the refusal is logged under
            // [ReducerGate].
            var log = Output.Capture(() => ReducerGate.Call(_ => called = true));
            Assert.False(called);
            Assert.Contains("[ReducerGate]", log);
        }

        using var up = new StandIn();
        // Once connected, the same kind of call reaches the server as create_market_listing.
        ReducerGate.Call(r => r.CreateMarketListing(7, 1, 150));
        up.Until(() => up.ServerOutput.ToString().Contains("create_market_listing"));
    }
}
