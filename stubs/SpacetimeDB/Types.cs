// Stand-in for the SpacetimeDB client SDK, which is not available here: the attribute and the
// value types the generated bindings use (Identity, ConnectionId, Timestamp, ScheduleAt, Unit,
// tagged enums), each with its BSATN reader/writer.
using System;
using System.Buffers.Binary;
using System.IO;
using SpacetimeDB.BSATN;

namespace SpacetimeDB
{
    /// <summary>Marks a class, record or enum whose BSATN members the source generator completes.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Enum, Inherited = false)]
    public sealed class TypeAttribute : Attribute { }

    public interface IReducerArgs
    {
        string ReducerName { get; }
    }

    /// <summary>A 32-byte identity; ToString gives its bytes as 64 lowercase hex digits.</summary>
    public readonly record struct Identity
    {
        private readonly ulong a, b, c, d;

        public Identity(byte[] bytes)
        {
            if (bytes.Length != 32)
            {
                throw new ArgumentException("An Identity is 32 bytes", nameof(bytes));
            }
            a = BinaryPrimitives.ReadUInt64LittleEndian(bytes.AsSpan(0));
            b = BinaryPrimitives.ReadUInt64LittleEndian(bytes.AsSpan(8));
            c = BinaryPrimitives.ReadUInt64LittleEndian(bytes.AsSpan(16));
            d = BinaryPrimitives.ReadUInt64LittleEndian(bytes.AsSpan(24));
        }

        public static Identity FromHexString(string hex) => new(Convert.FromHexString(hex));

        public byte[] ToByteArray()
        {
            var bytes = new byte[32];
            BinaryPrimitives.WriteUInt64LittleEndian(bytes.AsSpan(0), a);
            BinaryPrimitives.WriteUInt64LittleEndian(bytes.AsSpan(8), b);
            BinaryPrimitives.WriteUInt64LittleEndian(bytes.AsSpan(16), c);
            BinaryPrimitives.WriteUInt64LittleEndian(bytes.AsSpan(24), d);
            return bytes;
        }

        public override string ToString() => Convert.ToHexStringLower(ToByteArray());

        public readonly struct BSATN : IReadWrite<Identity>
        {
            public Identity Read(BinaryReader reader) => new(SpacetimeDB.BSATN.String.ReadBytes(reader, 32));
            public void Write(BinaryWriter writer, Identity value) => writer.Write(value.ToByteArray());
            public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) =>
                new AlgebraicType.Product(new[] { new AggregateElement("__identity__", new AlgebraicType.Builtin("U256")) });
        }
    }

    /// <summary>A 16-byte connection id; ToString gives its bytes as 32 lowercase hex digits.</summary>
    public readonly record struct ConnectionId
    {
        private readonly ulong a, b;

        public ConnectionId(byte[] bytes)
        {
            if (bytes.Length != 16)
            {
                throw new ArgumentException("A ConnectionId is 16 bytes", nameof(bytes));
            }
            a = BinaryPrimitives.ReadUInt64LittleEndian(bytes.AsSpan(0));
            b = BinaryPrimitives.ReadUInt64LittleEndian(bytes.AsSpan(8));
        }

        public byte[] ToByteArray()
        {
            var bytes = new byte[16];
            BinaryPrimitives.WriteUInt64LittleEndian(bytes.AsSpan(0), a);
            BinaryPrimitives.WriteUInt64LittleEndian(bytes.AsSpan(8), b);
            return bytes;
        }

        public override string ToString() => Convert.ToHexStringLower(ToByteArray());

        public readonly struct BSATN : IReadWrite<ConnectionId>
        {
            public ConnectionId Read(BinaryReader reader) => new(SpacetimeDB.BSATN.String.ReadBytes(reader, 16));
            public void Write(BinaryWriter writer, ConnectionId value) => writer.Write(value.ToByteArray());
            public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) =>
                new AlgebraicType.Product(new[] { new AggregateElement("__connection_id__", new AlgebraicType.Builtin("U128")) });
        }
    }

    /// <summary>A point in time as microseconds since the Unix epoch (i64 on the wire).</summary>
    public readonly record struct Timestamp(long MicrosecondsSinceUnixEpoch)
    {
        public DateTimeOffset ToDateTimeOffset() =>
            DateTimeOffset.UnixEpoch.AddTicks(MicrosecondsSinceUnixEpoch * TimeSpan.TicksPerMicrosecond);

        public static Timestamp FromDateTimeOffset(DateTimeOffset time) =>
            new((time - DateTimeOffset.UnixEpoch).Ticks / TimeSpan.TicksPerMicrosecond);

        public override string ToString() => ToDateTimeOffset().ToString("yyyy-MM-dd'T'HH:mm:ss.ffffffK");

        public readonly struct BSATN : IReadWrite<Timestamp>
        {
            public Timestamp Read(BinaryReader reader) => new(reader.ReadInt64());
            public void Write(BinaryWriter writer, Timestamp value) => writer.Write(value.MicrosecondsSinceUnixEpoch);
            public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) =>
                new AlgebraicType.Product(new[] { new AggregateElement("__timestamp_micros_since_unix_epoch__", new AlgebraicType.Builtin("I64")) });
        }
    }

    /// <summary>The empty product: a value that takes no bytes.</summary>
    public readonly record struct Unit
    {
        public readonly struct BSATN : IReadWrite<Unit>
        {
            public Unit Read(BinaryReader reader) => default;
            public void Write(BinaryWriter writer, Unit value) { }
            public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => AlgebraicType.Unit;
        }
    }

    /// <summary>Base of the generated sum types; Variants names the variants and their payloads in tag order.</summary>
    public abstract record TaggedEnum<Variants>
        where Variants : struct
    {
    }

    /// <summary>When a scheduled row fires: every Interval, or once at Time. Each is an i64 of microseconds after its tag.</summary>
    public abstract record ScheduleAt : TaggedEnum<(TimeSpan Interval, Timestamp Time)>
    {
        public sealed record Interval(TimeSpan Interval_) : ScheduleAt
        {
            public override string ToString() => $"Interval({Interval_})";
        }

        public sealed record Time(Timestamp Time_) : ScheduleAt
        {
            public override string ToString() => $"Time({Time_})";
        }

        public readonly struct BSATN : IReadWrite<ScheduleAt>
        {
            public ScheduleAt Read(BinaryReader reader) => reader.ReadByte() switch
            {
                0 => new Interval(TimeSpan.FromTicks(reader.ReadInt64() * TimeSpan.TicksPerMicrosecond)),
                1 => new Time(new Timestamp(reader.ReadInt64())),
                var tag => throw new InvalidDataException($"Invalid ScheduleAt tag {tag}"),
            };

            public void Write(BinaryWriter writer, ScheduleAt value)
            {
                switch (value)
                {
                    case Interval(var interval):
                        writer.Write((byte)0);
                        writer.Write(interval.Ticks / TimeSpan.TicksPerMicrosecond);
                        break;
                    case Time(var time):
                        writer.Write((byte)1);
                        writer.Write(time.MicrosecondsSinceUnixEpoch);
                        break;
                    default:
                        throw new ArgumentNullException(nameof(value));
                }
            }

            public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) =>
                new AlgebraicType.Sum(new[]
                {
                    new AggregateElement("Interval", new AlgebraicType.Builtin("I64")),
                    new AggregateElement("Time", new AlgebraicType.Builtin("I64")),
                });
        }
    }
}

// Namespaces the bindings import without using anything from them yet.
namespace SpacetimeDB.ClientApi { internal static class NamespacePlaceholder { } }
namespace SpacetimeDB.Internal { internal static class NamespacePlaceholder { } }
namespace SpacetimeDB.ClientSDK { internal static class NamespacePlaceholder { } }
