// Stand-in for the SpacetimeDB client SDK, which is not available here: the connection. It talks
// to the server over a WebSocket (System.Net.WebSockets) with the messages of Messages.cs; what
// arrives is queued by a background task and applied, with every callback, in FrameTick on the
// caller's thread.
#nullable enable
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net.WebSockets;
using System.Reflection;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB
{
    public interface IDbConnection
    {
        void InternalCallReducer<T>(T args) where T : IReducerArgs, IStructuralReadWrite;
    }

    internal interface ISubscriptionHost
    {
        void Subscribe(ISubscriptionHandle handle, string[] querySqls);
    }

    internal interface IConnectionStart
    {
        void Start(Uri uri, string module, string? token, Action<Identity, string>? onConnect,
            Action<Exception>? onConnectError, Action<Exception?>? onDisconnect);
    }

    public abstract class RemoteBase
    {
        protected readonly IDbConnection conn;

        protected RemoteBase(IDbConnection conn) => this.conn = conn;
    }

    public sealed class DbConnectionBuilder<TConn> where TConn : IDbConnection, new()
    {
        /// <summary>
        /// These defaults are used when WithUri or WithModuleName is not called. The SDK's builder
        /// throws from Build when either of them is missing.
        /// </summary>
        private string uri = "ws://127.0.0.1:3000";
        private string module = "";
        private string? token;
        private Action<TConn, Identity, string>? onConnect;
        private Action<Exception>? onConnectError;
        private Action<TConn, Exception?>? onDisconnect;

        public DbConnectionBuilder<TConn> WithUri(string uri) { this.uri = uri; return this; }
        public DbConnectionBuilder<TConn> WithModuleName(string module) { this.module = module; return this; }
        public DbConnectionBuilder<TConn> WithToken(string? token) { this.token = token; return this; }
        public DbConnectionBuilder<TConn> OnConnect(Action<TConn, Identity, string> callback) { onConnect += callback; return this; }
        public DbConnectionBuilder<TConn> OnConnectError(Action<Exception> callback) { onConnectError += callback; return this; }
        public DbConnectionBuilder<TConn> OnDisconnect(Action<TConn, Exception?> callback) { onDisconnect += callback; return this; }

        /// <summary>Returns at once; the connection is made in the background.</summary>
        public TConn Build()
        {
            var conn = new TConn();
            var connected = onConnect;
            var disconnected = onDisconnect;
            ((IConnectionStart)conn).Start(new Uri(uri), module, token,
                connected == null ? null : (identity, tok) => connected(conn, identity, tok),
                onConnectError,
                disconnected == null ? null : error => disconnected(conn, error));
            return conn;
        }
    }

    public abstract class DbConnectionBase<TConn, TTables, TReducer> : IDbConnection, ISubscriptionHost, IConnectionStart
        where TConn : DbConnectionBase<TConn, TTables, TReducer>, new()
        where TTables : RemoteTablesBase
    {
        private sealed record Disconnected(Exception? Error);
        private sealed record ConnectFailed(Exception Error);

        private readonly ConcurrentQueue<object> incoming = new();
        private readonly Channel<byte[]> outgoing = Channel.CreateUnbounded<byte[]>();
        private readonly Dictionary<uint, ISubscriptionHandle> subscriptions = new();
        private readonly CancellationTokenSource stop = new();
        private int nextRequestId;
        private Action<Identity, string>? onConnect;
        private Action<Exception>? onConnectError;
        private Action<Exception?>? onDisconnect;
        private Dictionary<string, Type>? reducerTypes;

        public static DbConnectionBuilder<TConn> Builder() => new();

        public abstract TTables Db { get; }
        public bool IsActive { get; private set; }
        public Identity? Identity { get; private set; }
        public ConnectionId ConnectionId { get; private set; }

        protected abstract IEventContext ToEventContext(Event<TReducer> Event);
        protected abstract IReducerEventContext ToReducerEventContext(ReducerEvent<TReducer> reducerEvent);
        protected abstract ISubscriptionEventContext MakeSubscriptionEventContext();
        protected abstract IErrorContext ToErrorContext(Exception exception);
        protected abstract IProcedureEventContext ToProcedureEventContext(ProcedureEvent procedureEvent);
        protected abstract bool Dispatch(IReducerEventContext context, TReducer reducer);

        void IConnectionStart.Start(Uri uri, string module, string? token, Action<Identity, string>? onConnect,
            Action<Exception>? onConnectError, Action<Exception?>? onDisconnect)
        {
            this.onConnect = onConnect;
            this.onConnectError = onConnectError;
            this.onDisconnect = onDisconnect;
            // The socket URI is the base URI with the module name appended. The SDK instead
            // connects to the database's /v1/database/{module}/subscribe route and asks for a
            // BSATN WebSocket subprotocol.
            var target = new Uri(uri.ToString().TrimEnd('/') + "/" + Uri.EscapeDataString(module));
            _ = Task.Run(() => Run(target, token));
        }

        private async Task Run(Uri uri, string? token)
        {
            using var socket = new ClientWebSocket();
            if (!string.IsNullOrEmpty(token)) socket.Options.SetRequestHeader("Authorization", "Bearer " + token);
            try
            {
                await socket.ConnectAsync(uri, stop.Token);
            }
            catch (Exception e)
            {
                if (!stop.IsCancellationRequested) incoming.Enqueue(new ConnectFailed(e));
                return;
            }
            _ = Task.Run(() => SendLoop(socket));
            Exception? error = null;
            try
            {
                var buffer = new byte[64 * 1024];
                while (true)
                {
                    var message = new MemoryStream();
                    WebSocketReceiveResult result;
                    do
                    {
                        result = await socket.ReceiveAsync(buffer, stop.Token);
                        message.Write(buffer, 0, result.Count);
                    } while (!result.EndOfMessage);
                    if (result.MessageType == WebSocketMessageType.Close) break;
                    incoming.Enqueue(ServerMessage.FromBytes(message.ToArray()));
                }
            }
            catch (Exception e) when (!stop.IsCancellationRequested)
            {
                error = e;
            }
            catch (Exception) { }
            incoming.Enqueue(new Disconnected(error));
        }

        private async Task SendLoop(ClientWebSocket socket)
        {
            try
            {
                await foreach (var bytes in outgoing.Reader.ReadAllAsync(stop.Token))
                {
                    await socket.SendAsync(bytes, WebSocketMessageType.Binary, true, stop.Token);
                }
            }
            catch (Exception) { }
        }

        public void Disconnect()
        {
            IsActive = false;
            stop.Cancel();
        }

        public void InternalCallReducer<T>(T args) where T : IReducerArgs, IStructuralReadWrite
        {
            var stream = new MemoryStream();
            args.WriteFields(new BinaryWriter(stream));
            Send(new ClientMessage.CallReducer(NextRequestId(), args.ReducerName, stream.ToArray()));
        }

        void ISubscriptionHost.Subscribe(ISubscriptionHandle handle, string[] querySqls)
        {
            var requestId = NextRequestId();
            subscriptions[requestId] = handle;
            Send(new ClientMessage.Subscribe(requestId, querySqls));
        }

        private uint NextRequestId() => (uint)Interlocked.Increment(ref nextRequestId);

        private void Send(ClientMessage message) => outgoing.Writer.TryWrite(message.ToBytes());

        /// <summary>Applies what arrived since the last call and runs the callbacks, on this thread.</summary>
        public void FrameTick()
        {
            while (incoming.TryDequeue(out var item))
            {
                switch (item)
                {
                    case ServerMessage.IdentityToken m:
                        Identity = m.Identity;
                        ConnectionId = m.ConnectionId;
                        IsActive = true;
                        onConnect?.Invoke(m.Identity, m.Token);
                        break;
                    case ServerMessage.SubscribeApplied m:
                        ApplyTables(m.Tables, new Event<TReducer>.SubscribeApplied());
                        if (subscriptions.TryGetValue(m.RequestId, out var applied))
                        {
                            applied.Applied(MakeSubscriptionEventContext());
                        }
                        break;
                    case ServerMessage.TransactionUpdate m:
                        ApplyTransaction(m);
                        break;
                    case ServerMessage.SubscriptionError m:
                        var error = new Exception(m.Error);
                        if (subscriptions.Remove(m.RequestId, out var failed))
                        {
                            failed.Failed(ToErrorContext(error), error);
                        }
                        break;
                    case ConnectFailed m:
                        onConnectError?.Invoke(m.Error);
                        break;
                    case Disconnected m:
                        IsActive = false;
                        onDisconnect?.Invoke(m.Error);
                        break;
                }
            }
        }

        private void ApplyTransaction(ServerMessage.TransactionUpdate m)
        {
            ReducerEvent<TReducer>? reducerEvent = null;
            if (m.Reducer is { } call && DecodeReducer(call.Reducer, call.Args) is { } reducer)
            {
                reducerEvent = new ReducerEvent<TReducer>(call.Timestamp, call.Status, call.CallerIdentity, call.CallerConnectionId, reducer);
            }
            ApplyTables(m.Tables, reducerEvent == null
                ? new Event<TReducer>.UnknownTransaction()
                : new Event<TReducer>.Reducer(reducerEvent));
            if (reducerEvent != null)
            {
                Dispatch(ToReducerEventContext(reducerEvent), reducerEvent.Reducer);
            }
        }

        private void ApplyTables(List<TableUpdate> tables, Event<TReducer> cause)
        {
            var ctx = ToEventContext(cause);
            var callbacks = new List<Action>();
            foreach (var table in tables)
            {
                Db.GetTable(table.Table)?.Apply(ctx, table.Deletes, table.Inserts, callbacks);
            }
            foreach (var callback in callbacks) callback();
        }

        /// <summary>Finds the TReducer nested class whose IReducerArgs.ReducerName is the name, and reads its fields.</summary>
        private TReducer? DecodeReducer(string name, byte[] args)
        {
            if (reducerTypes == null)
            {
                reducerTypes = new Dictionary<string, Type>();
                foreach (var type in typeof(TReducer).GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (type.IsAbstract || !typeof(IReducerArgs).IsAssignableFrom(type) || !typeof(TReducer).IsAssignableFrom(type)) continue;
                    var instance = (IReducerArgs)Activator.CreateInstance(type, true)!;
                    reducerTypes[instance.ReducerName] = type;
                }
            }
            if (!reducerTypes.TryGetValue(name, out var reducerType)) return default;
            var reducer = Activator.CreateInstance(reducerType, true)!;
            ((IStructuralReadWrite)reducer).ReadFields(new BinaryReader(new MemoryStream(args)));
            return (TReducer)reducer;
        }
    }
}
