// Stand-in for the SpacetimeDB client SDK, which is not available here: the messages exchanged
// between the client connection and the server (here the server stand-in in stubs/Server), in BSATN
// (little-endian ints, u32-length strings and lists, sums as a tag byte then the payload).
#nullable enable
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace SpacetimeDB.ClientApi
{
    /// <summary>Messages the client sends.</summary>
    public abstract record ClientMessage
    {
        /// <summary>
        /// These tags and fields differ from the SpacetimeDB client API. Its ClientMessage has more
        /// variants, numbers CallReducer before Subscribe, and sends extra fields such as flags
        /// with a reducer call.
        /// </summary>
        public sealed record Subscribe(uint RequestId, string[] Queries) : ClientMessage;
        public sealed record CallReducer(uint RequestId, string Reducer, byte[] Args) : ClientMessage;

        public byte[] ToBytes()
        {
            return Wire.Encode(w =>
            {
                switch (this)
                {
                    case Subscribe s:
                        w.Write((byte)0);
                        w.Write(s.RequestId);
                        Wire.WriteList(w, s.Queries, Wire.WriteString);
                        break;
                    case CallReducer c:
                        w.Write((byte)1);
                        w.Write(c.RequestId);
                        Wire.WriteString(w, c.Reducer);
                        Wire.WriteBytes(w, c.Args);
                        break;
                }
            });
        }

        public static ClientMessage FromBytes(byte[] bytes)
        {
            var r = new BinaryReader(new MemoryStream(bytes));
            return r.ReadByte() switch
            {
                0 => new Subscribe(r.ReadUInt32(), Wire.ReadList(r, Wire.ReadString).ToArray()),
                1 => new CallReducer(r.ReadUInt32(), Wire.ReadString(r), Wire.ReadBytes(r)),
                var tag => throw new InvalidDataException($"Unknown client message tag {tag}"),
            };
        }
    }

    /// <summary>Rows of one table, each row the BSATN of the bindings' row type.</summary>
    public sealed record TableUpdate(string Table, List<byte[]> Deletes, List<byte[]> Inserts);

    /// <summary>The reducer call that caused a transaction.</summary>
    public sealed record ReducerCallInfo(
        string Reducer,
        byte[] Args,
        uint RequestId,
        Status Status,
        Identity CallerIdentity,
        ConnectionId CallerConnectionId,
        Timestamp Timestamp
    );

    /// <summary>Messages the server sends.</summary>
    public abstract record ServerMessage
    {
        public sealed record IdentityToken(Identity Identity, string Token, ConnectionId ConnectionId) : ServerMessage;
        /// <summary>The subscribed rows, as inserts.</summary>
        public sealed record SubscribeApplied(uint RequestId, List<TableUpdate> Tables) : ServerMessage;
        public sealed record TransactionUpdate(List<TableUpdate> Tables, ReducerCallInfo? Reducer) : ServerMessage;
        public sealed record SubscriptionError(uint RequestId, string Error) : ServerMessage;

        /// <summary>
        /// No compression byte comes before the tag here. The SDK's BSATN protocol prefixes every
        /// server message with one.
        /// </summary>
        public byte[] ToBytes()
        {
            return Wire.Encode(w =>
            {
                switch (this)
                {
                    case IdentityToken m:
                        w.Write((byte)0);
                        w.Write(m.Identity.ToByteArray());
                        Wire.WriteString(w, m.Token);
                        w.Write(m.ConnectionId.ToByteArray());
                        break;
                    case SubscribeApplied m:
                        w.Write((byte)1);
                        w.Write(m.RequestId);
                        Wire.WriteList(w, m.Tables, WriteTable);
                        break;
                    case TransactionUpdate m:
                        w.Write((byte)2);
                        Wire.WriteList(w, m.Tables, WriteTable);
                        if (m.Reducer is { } c)
                        {
                            w.Write((byte)0);
                            Wire.WriteString(w, c.Reducer);
                            Wire.WriteBytes(w, c.Args);
                            w.Write(c.RequestId);
                            if (c.Status is Status.Failed f)
                            {
                                w.Write((byte)1);
                                Wire.WriteString(w, f.Message);
                            }
                            else
                            {
                                w.Write((byte)0);
                            }
                            w.Write(c.CallerIdentity.ToByteArray());
                            w.Write(c.CallerConnectionId.ToByteArray());
                            w.Write(c.Timestamp.MicrosecondsSinceUnixEpoch);
                        }
                        else
                        {
                            w.Write((byte)1);
                        }
                        break;
                    case SubscriptionError m:
                        w.Write((byte)3);
                        w.Write(m.RequestId);
                        Wire.WriteString(w, m.Error);
                        break;
                }
            });
        }

        public static ServerMessage FromBytes(byte[] bytes)
        {
            var r = new BinaryReader(new MemoryStream(bytes));
            switch (r.ReadByte())
            {
                case 0:
                    return new IdentityToken(new Identity(r.ReadBytes(32)), Wire.ReadString(r), new ConnectionId(r.ReadBytes(16)));
                case 1:
                    return new SubscribeApplied(r.ReadUInt32(), Wire.ReadList(r, ReadTable));
                case 2:
                    var tables = Wire.ReadList(r, ReadTable);
                    ReducerCallInfo? call = null;
                    if (r.ReadByte() == 0)
                    {
                        var name = Wire.ReadString(r);
                        var args = Wire.ReadBytes(r);
                        var requestId = r.ReadUInt32();
                        Status status = r.ReadByte() == 0 ? new Status.Committed() : new Status.Failed(Wire.ReadString(r));
                        call = new ReducerCallInfo(name, args, requestId, status,
                            new Identity(r.ReadBytes(32)), new ConnectionId(r.ReadBytes(16)), new Timestamp(r.ReadInt64()));
                    }
                    return new TransactionUpdate(tables, call);
                case 3:
                    return new SubscriptionError(r.ReadUInt32(), Wire.ReadString(r));
                case var tag:
                    throw new InvalidDataException($"Unknown server message tag {tag}");
            }
        }

        private static void WriteTable(BinaryWriter w, TableUpdate t)
        {
            Wire.WriteString(w, t.Table);
            Wire.WriteList(w, t.Deletes, Wire.WriteBytes);
            Wire.WriteList(w, t.Inserts, Wire.WriteBytes);
        }

        private static TableUpdate ReadTable(BinaryReader r) =>
            new(Wire.ReadString(r), Wire.ReadList(r, Wire.ReadBytes), Wire.ReadList(r, Wire.ReadBytes));
    }

    internal static class Wire
    {
        public static byte[] Encode(Action<BinaryWriter> write)
        {
            var stream = new MemoryStream();
            using (var w = new BinaryWriter(stream)) write(w);
            return stream.ToArray();
        }

        public static void WriteString(BinaryWriter w, string s) => WriteBytes(w, Encoding.UTF8.GetBytes(s));

        public static string ReadString(BinaryReader r) => Encoding.UTF8.GetString(ReadBytes(r));

        public static void WriteBytes(BinaryWriter w, byte[] b)
        {
            w.Write((uint)b.Length);
            w.Write(b);
        }

        public static byte[] ReadBytes(BinaryReader r) => r.ReadBytes((int)r.ReadUInt32());

        public static void WriteList<T>(BinaryWriter w, IReadOnlyCollection<T> items, Action<BinaryWriter, T> write)
        {
            w.Write((uint)items.Count);
            foreach (var item in items) write(w, item);
        }

        public static List<T> ReadList<T>(BinaryReader r, Func<BinaryReader, T> read)
        {
            var count = r.ReadUInt32();
            var list = new List<T>((int)count);
            for (var i = 0; i < count; i++) list.Add(read(r));
            return list;
        }
    }
}
