/*
 * Gives subscription callbacks access to a DbConnection. Unlike the other contexts it carries no
 * Event, so handlers get only the connection's tables, reducers, procedures, identity and
 * subscription builder.
 */
using System;
using SpacetimeDB;
#nullable enable

namespace SpacetimeDB.Types
{
    public sealed class SubscriptionEventContext : ISubscriptionEventContext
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
        public Identity? Identity => conn.Identity;
        public ConnectionId ConnectionId => conn.ConnectionId;
        public event Action<ReducerEventContext, Exception> OnUnhandledReducerError
        {
            add => Reducers.InternalOnUnhandledReducerError += value;
            remove => Reducers.InternalOnUnhandledReducerError -= value;
        }
        /// <summary>
        /// The constructor is internal, so only code in this assembly can create instances; all it
        /// keeps is the connection.
        /// </summary>
        internal SubscriptionEventContext(DbConnection conn)
        {
            this.conn = conn;
        }
    }
}
