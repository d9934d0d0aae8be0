/*
 * Carries a SpacetimeDB.ProcedureEvent alongside the DbConnection it arrived on; apart from Event,
 * each member reads from or calls into that connection.
 */
using System;
using SpacetimeDB;
#nullable enable

namespace SpacetimeDB.Types
{
    public sealed class ProcedureEventContext : IProcedureEventContext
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
        public readonly SpacetimeDB.ProcedureEvent Event;
        public Identity? Identity => conn.Identity;
        public ConnectionId ConnectionId => conn.ConnectionId;
        /// <summary>
        /// Even on a procedure context, this event uses the reducer error signature. Add and remove
        /// go straight to Reducers.InternalOnUnhandledReducerError on the connection, so the
        /// registration is shared by every context built over it.
        /// </summary>
        public event Action<ReducerEventContext, Exception> OnUnhandledReducerError
        {
            add => Reducers.InternalOnUnhandledReducerError += value;
            remove => Reducers.InternalOnUnhandledReducerError -= value;
        }
        internal ProcedureEventContext(DbConnection conn, SpacetimeDB.ProcedureEvent Event)
        {
            this.conn = conn;
            this.Event = Event;
        }
    }
}
