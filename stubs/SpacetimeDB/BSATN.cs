// Stand-in for the SpacetimeDB client SDK, which is not available here: the BSATN binary format
// (little-endian fixed-width integers, bool as one byte, strings and lists as a u32 length then the
// items, sums as a one-byte tag then the payload; option: tag 0 = some, 1 = none) and the type
// descriptions the bindings build.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace SpacetimeDB.BSATN
{
    public interface IReadWrite<T>
    {
        T Read(BinaryReader reader);
        void Write(BinaryWriter writer, T value);
        AlgebraicType GetAlgebraicType(ITypeRegistrar registrar);
    }

    public interface IStructuralReadWrite
    {
        object GetSerializer();
        void ReadFields(BinaryReader reader);
        void WriteFields(BinaryWriter writer);
    }

    public interface ITypeRegistrar
    {
        AlgebraicType.Ref RegisterType<T>(Func<AlgebraicType.Ref, AlgebraicType> makeType);
    }

    public sealed record AggregateElement(string Name, AlgebraicType AlgebraicType);

    /// <summary>
    /// Primitives here all share one Builtin record carrying a name, while the SpacetimeDB SDK's
    /// AlgebraicType has a separate variant for each primitive type.
    /// </summary>
    public abstract record AlgebraicType
    {
        public sealed record Ref(int Id) : AlgebraicType;
        public sealed record Product(AggregateElement[] Elements) : AlgebraicType
        {
            public Product(List<AggregateElement> elements) : this(elements.ToArray()) { }
        }
        public sealed record Sum(AggregateElement[] Variants) : AlgebraicType;
        public sealed record Array(AlgebraicType ElementType) : AlgebraicType;
        /// <summary>A primitive: U8, U16, U32, U64, I32, I64, Bool, String.</summary>
        public sealed record Builtin(string Name) : AlgebraicType;

        public static readonly AlgebraicType Unit = new Product(System.Array.Empty<AggregateElement>());

        public static AlgebraicType Option(AlgebraicType some) =>
            new Sum(new[] { new AggregateElement("some", some), new AggregateElement("none", Unit) });
    }

    public readonly struct U8 : IReadWrite<byte>
    {
        public byte Read(BinaryReader reader) => reader.ReadByte();
        public void Write(BinaryWriter writer, byte value) => writer.Write(value);
        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => new AlgebraicType.Builtin("U8");
    }

    public readonly struct U16 : IReadWrite<ushort>
    {
        public ushort Read(BinaryReader reader) => reader.ReadUInt16();
        public void Write(BinaryWriter writer, ushort value) => writer.Write(value);
        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => new AlgebraicType.Builtin("U16");
    }

    public readonly struct U32 : IReadWrite<uint>
    {
        public uint Read(BinaryReader reader) => reader.ReadUInt32();
        public void Write(BinaryWriter writer, uint value) => writer.Write(value);
        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => new AlgebraicType.Builtin("U32");
    }

    public readonly struct U64 : IReadWrite<ulong>
    {
        public ulong Read(BinaryReader reader) => reader.ReadUInt64();
        public void Write(BinaryWriter writer, ulong value) => writer.Write(value);
        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => new AlgebraicType.Builtin("U64");
    }

    public readonly struct I32 : IReadWrite<int>
    {
        public int Read(BinaryReader reader) => reader.ReadInt32();
        public void Write(BinaryWriter writer, int value) => writer.Write(value);
        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => new AlgebraicType.Builtin("I32");
    }

    public readonly struct Bool : IReadWrite<bool>
    {
        public bool Read(BinaryReader reader) => reader.ReadByte() switch
        {
            0 => false,
            1 => true,
            var b => throw new InvalidDataException($"Invalid bool byte {b}"),
        };
        public void Write(BinaryWriter writer, bool value) => writer.Write(value ? (byte)1 : (byte)0);
        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => new AlgebraicType.Builtin("Bool");
    }

    public readonly struct String : IReadWrite<string>
    {
        public string Read(BinaryReader reader) => Encoding.UTF8.GetString(ReadBytes(reader, reader.ReadUInt32()));

        public void Write(BinaryWriter writer, string value)
        {
            var bytes = Encoding.UTF8.GetBytes(value);
            writer.Write((uint)bytes.Length);
            writer.Write(bytes);
        }

        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) => new AlgebraicType.Builtin("String");

        internal static byte[] ReadBytes(BinaryReader reader, uint count)
        {
            var bytes = reader.ReadBytes(checked((int)count));
            if (bytes.Length != count)
            {
                throw new EndOfStreamException();
            }
            return bytes;
        }
    }

    /// <summary>A C# enum as a sum of unit variants: one tag byte, the variant's index.</summary>
    public readonly struct Enum<T> : IReadWrite<T>
        where T : struct, System.Enum
    {
        private static readonly T[] Values = System.Enum.GetValues<T>();

        public T Read(BinaryReader reader)
        {
            var tag = reader.ReadByte();
            return tag < Values.Length ? Values[tag] : throw new InvalidDataException($"Invalid {typeof(T).Name} tag {tag}");
        }

        public void Write(BinaryWriter writer, T value)
        {
            var tag = System.Array.IndexOf(Values, value);
            if (tag < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(value), value, $"Not a {typeof(T).Name} variant");
            }
            writer.Write((byte)tag);
        }

        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) =>
            registrar.RegisterType<T>(_ => new AlgebraicType.Sum(
                System.Enum.GetNames<T>().Select(n => new AggregateElement(n, AlgebraicType.Unit)).ToArray()));
    }

    public readonly struct List<T, RW> : IReadWrite<System.Collections.Generic.List<T>>
        where RW : struct, IReadWrite<T>
    {
        private static readonly RW Item = new();

        public System.Collections.Generic.List<T> Read(BinaryReader reader)
        {
            var count = reader.ReadUInt32();
            var list = new System.Collections.Generic.List<T>();
            for (uint i = 0; i < count; i++)
            {
                list.Add(Item.Read(reader));
            }
            return list;
        }

        public void Write(BinaryWriter writer, System.Collections.Generic.List<T> value)
        {
            writer.Write((uint)value.Count);
            foreach (var item in value)
            {
                Item.Write(writer, item);
            }
        }

        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) =>
            new AlgebraicType.Array(Item.GetAlgebraicType(registrar));
    }

    public readonly struct ValueOption<T, RW> : IReadWrite<T?>
        where T : struct
        where RW : struct, IReadWrite<T>
    {
        private readonly RW inner;

        public ValueOption(RW inner)
        {
            this.inner = inner;
        }

        public T? Read(BinaryReader reader) => reader.ReadByte() switch
        {
            0 => inner.Read(reader),
            1 => null,
            var tag => throw new InvalidDataException($"Invalid option tag {tag}"),
        };

        public void Write(BinaryWriter writer, T? value)
        {
            writer.Write(value.HasValue ? (byte)0 : (byte)1);
            if (value.HasValue)
            {
                inner.Write(writer, value.Value);
            }
        }

        public AlgebraicType GetAlgebraicType(ITypeRegistrar registrar) =>
            AlgebraicType.Option(inner.GetAlgebraicType(registrar));
    }

    public static class StringUtil
    {
        /// <summary>
        /// Text of a field for the generated ToString methods: "null" for null (also an empty
        /// nullable), strings in quotes, lists as [a, b], everything else by its own ToString
        /// (records, Identity, Timestamp and ScheduleAt print their contents).
        /// </summary>
        public static string GenericToString<T>(T value) => value switch
        {
            null => "null",
            string s => $"\"{s}\"",
            IEnumerable items => "[" + string.Join(", ", items.Cast<object>().Select(GenericToString)) + "]",
            _ => value.ToString() ?? "null",
        };
    }
}
