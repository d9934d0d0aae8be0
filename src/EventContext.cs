/*
 * Pairs a DbConnection with the SpacetimeDB.Event<Reducer> being delivered. Every other member
 * forwards to the connection, so values such as IsActive or Identity reflect it when they are
 * read, not when the context was built.
 */
using System;
using SpacetimeDB;
#nullable enable

namespace SpacetimeDB.Types
{
    public sealed class EventContext : IEventContext
    {
        private readonly DbConnection conn;
        public RemoteTables Db => conn.Db;
        public RemoteReducers Reducers => conn.Reducers;
        public RemoteProcedures Procedures => conn.Procedures;
        public bool IsActive => conn.IsActive;
        public void Disconnect()
        {
        	conn.Disconnect();
        }
        public SubscriptionBuilder SubscriptionBuilder()
        {
        	return conn.SubscriptionBuilder();
        }
        public readonly SpacetimeDB.Event<Reducer> Event;
        public Identity? Identity => conn.Identity;
        public ConnectionId ConnectionId => conn.ConnectionId;
        /// <summary>
        /// Handlers attach to the connection's shared Reducers object. They therefore stay
        /// registered after this context is dropped, and can be removed through any context over
        /// the same connection.
        /// </summary>
        public event Action<ReducerEventContext, Exception> OnUnhandledReducerError
        {
            add => Reducers.InternalOnUnhandledReducerError += value;
            remove => Reducers.InternalOnUnhandledReducerError -= value;
        }
        internal EventContext(DbConnection conn, SpacetimeDB.Event<Reducer> Event)
        {
            this.conn = conn;
            this.Event = Event;
        }
    }
}
