// Stand-in for the game's server (a SpacetimeDB database running the game module), which is not
// available here. It keeps tables as rows of the bindings' own types, answers subscriptions with
// their rows, pushes each change to the subscribers, and answers each reducer call with a reducer
// event (committed, or failed when a `fail` line asked for it). No game rules run.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.WebSockets;
using System.Reflection;
using System.Security.Cryptography;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Channels;
using System.Threading.Tasks;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;
using SpacetimeDB.Types;

namespace Prisatra.Server
{
    public sealed class GameServer
    {
        private sealed class Table
        {
            public required string Name;
            public required Type RowType;
            public required Func<object, object> Key;
            public readonly Dictionary<object, object> Rows = new();
        }

        private sealed class Client
        {
            public required WebSocket Socket;
            public required Identity Identity;
            public required ConnectionId ConnectionId;
            public readonly HashSet<string> Tables = new();
            public readonly Channel<byte[]> Outgoing = Channel.CreateUnbounded<byte[]>();
        }

        private static readonly Regex SelectAll = new(@"^\s*SELECT\s+\*\s+FROM\s+""?(\w+)""?\s*;?\s*$", RegexOptions.IgnoreCase);

        private readonly object gate = new();
        private readonly Dictionary<string, Table> tables = new();
        private readonly Dictionary<string, Type> reducers = new();
        private readonly Dictionary<string, Queue<string>> failures = new();
        private readonly List<Client> clients = new();
        private readonly TextWriter output;
        private readonly HttpListener listener = new();

        public GameServer(int port, TextWriter? output = null)
        {
            this.output = TextWriter.Synchronized(output ?? Console.Out);
            // Table names, row types and primary keys are read from the client's own handles.
            var db = new DbConnection().Db;
            foreach (var field in typeof(RemoteTables).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                var handle = field.GetValue(db)!;
                var name = (string)handle.GetType().GetProperty("RemoteTableName")!.GetValue(handle)!;
                var getPrimaryKey = handle.GetType().GetMethod("GetPrimaryKey", BindingFlags.NonPublic | BindingFlags.Instance)!;
                var rowType = handle.GetType().BaseType!.GetGenericArguments()[1];
                var table = new Table { Name = name, RowType = rowType, Key = row => getPrimaryKey.Invoke(handle, new[] { row })! };
                tables[name] = table;
                tables[field.Name] = table;
            }
            foreach (var type in typeof(Reducer).GetNestedTypes())
            {
                if (!type.IsAbstract && typeof(IReducerArgs).IsAssignableFrom(type))
                {
                    reducers[((IReducerArgs)Activator.CreateInstance(type)!).ReducerName] = type;
                }
            }
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
        }

        public void Start()
        {
            listener.Start();
            _ = Task.Run(AcceptLoop);
        }

        public void Stop()
        {
            listener.Close();
            lock (gate)
            {
                foreach (var client in clients) client.Socket.Abort();
                clients.Clear();
            }
        }

        /// <summary>Loads a seed file: an object of table name to a list of rows.</summary>
        public void LoadSeed(string path)
        {
            using var json = JsonDocument.Parse(File.ReadAllText(path));
            foreach (var table in json.RootElement.EnumerateObject())
            {
                foreach (var row in table.Value.EnumerateArray()) Change("insert", table.Name, row);
            }
        }

        /// <summary>
        /// Applies a typed line: `insert|update|delete &lt;table&gt; &lt;row JSON&gt;` or
        /// `fail &lt;reducer&gt; &lt;message&gt;`. Throws on a line it cannot apply.
        /// </summary>
        public void Apply(string line)
        {
            var parts = line.Trim().Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length < 3) throw new FormatException("expected: insert|update|delete <table> <row JSON>, or fail <reducer> <message>");
            if (parts[0] == "fail")
            {
                var name = reducers.Keys.FirstOrDefault(n => n == parts[1] || reducers[n].Name == parts[1])
                    ?? throw new FormatException($"unknown reducer {parts[1]}");
                lock (gate)
                {
                    if (!failures.TryGetValue(name, out var queue)) failures[name] = queue = new Queue<string>();
                    queue.Enqueue(parts[2]);
                }
                return;
            }
            using var json = JsonDocument.Parse(parts[2]);
            Change(parts[0], parts[1], json.RootElement);
        }

        private void Change(string verb, string tableName, JsonElement json)
        {
            if (!tables.TryGetValue(tableName, out var table)) throw new FormatException($"unknown table {tableName}");
            var row = RowJson.Read(json, table.RowType)!;
            var key = table.Key(row);
            var update = new TableUpdate(table.Name, new List<byte[]>(), new List<byte[]>());
            lock (gate)
            {
                var held = table.Rows.TryGetValue(key, out var old);
                switch (verb)
                {
                    case "insert" when !held:
                        break;
                    case "update" or "delete" when held:
                        update.Deletes.Add(Encode(old!));
                        table.Rows.Remove(key);
                        break;
                    case "insert" or "update" or "delete":
                        throw new InvalidOperationException(held ? $"{table.Name} already holds that key" : $"{table.Name} holds no row with that key");
                    default:
                        throw new FormatException($"unknown command {verb}");
                }
                if (verb != "delete")
                {
                    table.Rows[key] = row;
                    update.Inserts.Add(Encode(row));
                }
                var message = new ServerMessage.TransactionUpdate(new List<TableUpdate> { update }, null).ToBytes();
                foreach (var client in clients.Where(c => c.Tables.Contains(table.Name))) client.Outgoing.Writer.TryWrite(message);
            }
        }

        private static byte[] Encode(object row)
        {
            var stream = new MemoryStream();
            ((IStructuralReadWrite)row).WriteFields(new BinaryWriter(stream));
            return stream.ToArray();
        }

        private async Task AcceptLoop()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Serve(context));
            }
        }

        private async Task Serve(HttpListenerContext context)
        {
            if (!context.Request.IsWebSocketRequest)
            {
                context.Response.StatusCode = 400;
                context.Response.Close();
                return;
            }
            var auth = context.Request.Headers["Authorization"];
            // Without a bearer token, this stub makes a random hex token and hashes it into the
            // Identity. SpacetimeDB instead issues a signed token and derives the Identity from
            // its claims rather than from a hash of the token text.
            var token = auth != null && auth.StartsWith("Bearer ") ? auth.Substring(7) : Convert.ToHexStringLower(RandomNumberGenerator.GetBytes(32));
            var socket = (await context.AcceptWebSocketAsync(null)).WebSocket;
            var client = new Client
            {
                Socket = socket,
                Identity = RowJson.IdentityOfToken(token),
                ConnectionId = new ConnectionId(RandomNumberGenerator.GetBytes(16)),
            };
            output.WriteLine($"connected {client.Identity}");
            client.Outgoing.Writer.TryWrite(new ServerMessage.IdentityToken(client.Identity, token, client.ConnectionId).ToBytes());
            lock (gate) clients.Add(client);
            _ = Task.Run(() => SendLoop(client));
            try
            {
                var buffer = new byte[64 * 1024];
                while (socket.State == WebSocketState.Open)
                {
                    var message = new MemoryStream();
                    WebSocketReceiveResult result;
                    do
                    {
                        result = await socket.ReceiveAsync(buffer, CancellationToken.None);
                        message.Write(buffer, 0, result.Count);
                    } while (!result.EndOfMessage);
                    if (result.MessageType == WebSocketMessageType.Close) break;
                    Handle(client, ClientMessage.FromBytes(message.ToArray()));
                }
            }
            catch (Exception) { }
            lock (gate) clients.Remove(client);
            client.Outgoing.Writer.TryComplete();
            output.WriteLine($"disconnected {client.Identity}");
        }

        private static async Task SendLoop(Client client)
        {
            try
            {
                await foreach (var bytes in client.Outgoing.Reader.ReadAllAsync())
                {
                    await client.Socket.SendAsync(bytes, WebSocketMessageType.Binary, true, CancellationToken.None);
                }
            }
            catch (Exception) { }
        }

        private void Handle(Client client, ClientMessage message)
        {
            switch (message)
            {
                case ClientMessage.Subscribe subscribe:
                    Subscribe(client, subscribe);
                    break;
                case ClientMessage.CallReducer call:
                    Call(client, call);
                    break;
            }
        }

        private void Subscribe(Client client, ClientMessage.Subscribe subscribe)
        {
            var names = new List<string>();
            foreach (var sql in subscribe.Queries)
            {
                // Only a bare SELECT * FROM one table is accepted, and it is answered with every
                // row of that table. SpacetimeDB also takes filtered queries, such as a WHERE
                // clause, and sends only the matching rows.
                var match = SelectAll.Match(sql);
                var error = !match.Success ? $"unsupported query: {sql}"
                    : !tables.TryGetValue(match.Groups[1].Value, out var table) || table.Name != match.Groups[1].Value ? $"unknown table {match.Groups[1].Value}"
                    : null;
                if (error != null)
                {
                    client.Outgoing.Writer.TryWrite(new ServerMessage.SubscriptionError(subscribe.RequestId, error).ToBytes());
                    return;
                }
                if (!names.Contains(match.Groups[1].Value)) names.Add(match.Groups[1].Value);
            }
            lock (gate)
            {
                var updates = names.Select(name => new TableUpdate(name, new List<byte[]>(), tables[name].Rows.Values.Select(Encode).ToList())).ToList();
                client.Tables.UnionWith(names);
                client.Outgoing.Writer.TryWrite(new ServerMessage.SubscribeApplied(subscribe.RequestId, updates).ToBytes());
            }
        }

        private void Call(Client client, ClientMessage.CallReducer call)
        {
            Status status = new Status.Committed();
            if (!reducers.TryGetValue(call.Reducer, out var type))
            {
                output.WriteLine($"call {call.Reducer}: unknown reducer");
                status = new Status.Failed($"no such reducer {call.Reducer}");
            }
            else
            {
                var reducer = (IStructuralReadWrite)Activator.CreateInstance(type)!;
                reducer.ReadFields(new BinaryReader(new MemoryStream(call.Args)));
                output.WriteLine($"call {call.Reducer}: {reducer}");
                lock (gate)
                {
                    if (failures.TryGetValue(call.Reducer, out var queue) && queue.Count > 0) status = new Status.Failed(queue.Dequeue());
                }
            }
            var info = new ReducerCallInfo(call.Reducer, call.Args, call.RequestId, status, client.Identity, client.ConnectionId,
                Timestamp.FromDateTimeOffset(DateTimeOffset.UtcNow));
            // This update carries no row changes, and the call changes no table. In SpacetimeDB,
            // the module runs the reducer, and its committed writes come back in this update and
            // reach every subscriber of the touched tables.
            client.Outgoing.Writer.TryWrite(new ServerMessage.TransactionUpdate(new List<TableUpdate>(), info).ToBytes());
        }
    }
}
