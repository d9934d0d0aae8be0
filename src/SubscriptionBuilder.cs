using System;
using SpacetimeDB;

#nullable enable

namespace SpacetimeDB.Types
{
    /// <summary>
    /// Collects the callbacks of one subscription, then subscribes to SQL queries, to every table,
    /// or hands over to a TypedSubscriptionBuilder for typed queries. Callbacks are combined, not
    /// replaced.
    /// </summary>
    public sealed class SubscriptionBuilder
    {
        private readonly IDbConnection conn;
        private Action<SubscriptionEventContext>? Applied;
        private Action<ErrorContext, Exception>? Error;

        public SubscriptionBuilder(IDbConnection conn)
        {
            this.conn = conn;
        }

        public SubscriptionBuilder OnApplied(Action<SubscriptionEventContext> callback)
        {
            Applied += callback;
            return this;
        }

        public SubscriptionBuilder OnError(Action<ErrorContext, Exception> callback)
        {
            Error += callback;
            return this;
        }

        /// <summary>
        /// Passes the callbacks as TypedSubscriptionBuilder.Subscribe does: Applied stays null when
        /// no OnApplied was called.
        /// </summary>
        public SubscriptionHandle Subscribe(string[] querySqls) => new(conn, Applied, Error, querySqls);

        public SubscriptionHandle SubscribeToAllTables() => Subscribe(QueryBuilder.AllTablesSqlQueries());

        /// <summary>
        /// The typed builder starts with the callbacks added here so far.
        /// </summary>
        public TypedSubscriptionBuilder AddQuery<TRow>(Func<QueryBuilder, IQuery<TRow>> build) =>
            new TypedSubscriptionBuilder(conn, Applied, Error).AddQuery(build);
    }
}
