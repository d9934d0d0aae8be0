// Stand-in for the SpacetimeDB client SDK, which is not available here: the event records and the
// context interfaces that the generated bindings (src/*.cs) name.
#nullable enable
using System;

namespace SpacetimeDB
{
    /// <summary>Outcome of a reducer call.</summary>
    public abstract record Status
    {
        public sealed record Committed() : Status;
        public sealed record Failed(string Message) : Status;
    }

    public sealed record ReducerEvent<R>(
        Timestamp Timestamp,
        Status Status,
        Identity CallerIdentity,
        ConnectionId? CallerConnectionId,
        R Reducer
    );

    /// <summary>What caused a row callback.</summary>
    public abstract record Event<R>
    {
        public sealed record Reducer(ReducerEvent<R> ReducerEvent) : Event<R>;
        public sealed record SubscribeApplied() : Event<R>;
        public sealed record UnknownTransaction() : Event<R>;
    }

    /// <summary>No procedures are called by this client; the type exists for the context that names it.</summary>
    public sealed record ProcedureEvent(Timestamp Timestamp);

    public class ErrorEventArgs : EventArgs { }

    public interface IEventContext { }
    public interface IReducerEventContext { }
    public interface ISubscriptionEventContext { }
    public interface IProcedureEventContext { }
    public interface IErrorContext
    {
        Exception Event { get; }
    }

    public interface IDbContext<TDb, TReducers, TSubBuilder, TProcedures> { }
}
