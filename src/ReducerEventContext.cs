/*
 * Holds the ReducerEvent<Reducer> for a reducer call plus the DbConnection it came through. It is
 * also the first argument type handed to OnUnhandledReducerError handlers, whichever context class
 * they were registered from.
 */
using System;
using SpacetimeDB;
#nullable enable

namespace SpacetimeDB.Types
{
    public sealed class ReducerEventContext : IReducerEventContext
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
        public readonly SpacetimeDB.ReducerEvent<Reducer> Event;
        public Identity? Identity => conn.Identity;
        public ConnectionId ConnectionId => conn.ConnectionId;
        public event Action<ReducerEventContext, Exception> OnUnhandledReducerError
        {
            add => Reducers.InternalOnUnhandledReducerError += value;
            remove => Reducers.InternalOnUnhandledReducerError -= value;
        }
        /// <summary>
        /// Stores the connection reference rather than copying its state, so Db, Identity and the
        /// rest stay current for as long as the context is kept.
        /// </summary>
        internal ReducerEventContext(DbConnection conn, SpacetimeDB.ReducerEvent<Reducer> reducerEvent)
        {
            this.conn = conn;
            Event = reducerEvent;
        }
    }
}
