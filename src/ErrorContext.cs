/*
 * Wraps a DbConnection together with the exception that triggered an error callback, so a handler
 * can inspect Event while still reaching tables, reducers, procedures, subscriptions and
 * connection state. All of these are read live from the wrapped connection.
 */
using System;
using SpacetimeDB;
#nullable enable

namespace SpacetimeDB.Types
{
    public sealed class ErrorContext : IErrorContext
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
        public readonly System.Exception Event;
        /// <summary>
        /// Exposes the public field through the interface's property, because an interface property
        /// cannot be satisfied by a field.
        /// </summary>
        System.Exception IErrorContext.Event => Event;
        public Identity? Identity => conn.Identity;
        public ConnectionId ConnectionId => conn.ConnectionId;
        public event Action<ReducerEventContext, Exception> OnUnhandledReducerError
        {
            add => Reducers.InternalOnUnhandledReducerError += value;
            remove => Reducers.InternalOnUnhandledReducerError -= value;
        }
        internal ErrorContext(DbConnection conn, System.Exception error)
        {
            this.conn = conn;
            this.Event = error;
        }
    }
}
