// Stand-in for the SpacetimeDB client SDK, which is not available here: a subscription, sent to
// the server when it is made; the connection calls back when its rows are applied or it fails.
#nullable enable
using System;

namespace SpacetimeDB
{
    internal interface ISubscriptionHandle
    {
        void Applied(ISubscriptionEventContext ctx);
        void Failed(IErrorContext ctx, Exception error);
    }

    public abstract class SubscriptionHandleBase<TSubCtx, TErrCtx> : ISubscriptionHandle
        where TSubCtx : ISubscriptionEventContext
        where TErrCtx : IErrorContext
    {
        private readonly Action<TSubCtx>? onApplied;
        private readonly Action<TErrCtx, Exception>? onError;

        protected SubscriptionHandleBase(IDbConnection conn, Action<TSubCtx> onApplied, Action<TErrCtx, Exception>? onError, string[] querySqls)
        {
            this.onApplied = onApplied;
            this.onError = onError;
            ((ISubscriptionHost)conn).Subscribe(this, querySqls);
        }

        void ISubscriptionHandle.Applied(ISubscriptionEventContext ctx) => onApplied?.Invoke((TSubCtx)ctx);

        void ISubscriptionHandle.Failed(IErrorContext ctx, Exception error)
        {
            if (onError != null) onError((TErrCtx)ctx, error);
            else Console.Error.WriteLine($"Subscription failed: {error.Message}");
        }
    }
}
