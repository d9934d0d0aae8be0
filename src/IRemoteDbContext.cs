namespace SpacetimeDB.Types
{
    using SpacetimeDB;
#nullable enable

    /// <summary>
    /// Reducer runtime failures surface here; validation errors come through status tables instead.
    /// </summary>
    public interface IRemoteDbContext : SpacetimeDB.IDbContext<RemoteTables, RemoteReducers, SubscriptionBuilder, RemoteProcedures>
    {
        /// <summary>
        /// Event triggered when a reducer call results in an error (e.g., internal server error or panic).
        /// This indicates an unexpected failure within the reducer execution, not a business logic error returned by the reducer itself.
        /// Business logic errors (like failed validation checks) typically result in a committed transaction containing an error entry in the status table.
        /// Subscribe to this event to handle runtime errors like network issues or server panics.
        /// </summary>
        event System.Action<ReducerEventContext, System.Exception>? OnUnhandledReducerError;
    }
}
