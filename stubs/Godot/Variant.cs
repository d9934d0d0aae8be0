// Stand-in for the Godot engine API (GodotSharp 4): value types, enums and attributes the scripts use.
using System;
using System.Globalization;

namespace Godot;

public partial struct Vector2 : IEquatable<Vector2>
{
    public float X;
    public float Y;

    public Vector2(float x, float y) { X = x; Y = y; }

    public static Vector2 Zero => new(0f, 0f);
    public static Vector2 One => new(1f, 1f);

    public readonly Vector2 Lerp(Vector2 to, float weight) => new(Mathf.Lerp(X, to.X, weight), Mathf.Lerp(Y, to.Y, weight));
    public readonly bool IsEqualApprox(Vector2 other) => Mathf.IsEqualApprox(X, other.X) && Mathf.IsEqualApprox(Y, other.Y);

    public static Vector2 operator +(Vector2 a, Vector2 b) => new(a.X + b.X, a.Y + b.Y);
    public static Vector2 operator -(Vector2 a, Vector2 b) => new(a.X - b.X, a.Y - b.Y);
    public static Vector2 operator -(Vector2 v) => new(-v.X, -v.Y);
    public static Vector2 operator *(Vector2 v, float s) => new(v.X * s, v.Y * s);
    public static Vector2 operator /(Vector2 v, float s) => new(v.X / s, v.Y / s);
    public static bool operator ==(Vector2 a, Vector2 b) => a.Equals(b);
    public static bool operator !=(Vector2 a, Vector2 b) => !a.Equals(b);

    public readonly bool Equals(Vector2 other) => X == other.X && Y == other.Y;
    public override readonly bool Equals(object obj) => obj is Vector2 v && Equals(v);
    public override readonly int GetHashCode() => HashCode.Combine(X, Y);
    public override readonly string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1})", X, Y);
}

public partial struct Vector3 : IEquatable<Vector3>
{
    public float X;
    public float Y;
    public float Z;

    public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }

    public static Vector3 Zero => new(0f, 0f, 0f);

    public readonly Vector3 Lerp(Vector3 to, float weight)
        => new(Mathf.Lerp(X, to.X, weight), Mathf.Lerp(Y, to.Y, weight), Mathf.Lerp(Z, to.Z, weight));
    public readonly float DistanceTo(Vector3 to) => Mathf.Sqrt((X - to.X) * (X - to.X) + (Y - to.Y) * (Y - to.Y) + (Z - to.Z) * (Z - to.Z));

    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
    public static Vector3 operator *(Vector3 v, float s) => new(v.X * s, v.Y * s, v.Z * s);
    public static bool operator ==(Vector3 a, Vector3 b) => a.Equals(b);
    public static bool operator !=(Vector3 a, Vector3 b) => !a.Equals(b);

    public readonly bool Equals(Vector3 other) => X == other.X && Y == other.Y && Z == other.Z;
    public override readonly bool Equals(object obj) => obj is Vector3 v && Equals(v);
    public override readonly int GetHashCode() => HashCode.Combine(X, Y, Z);
    public override readonly string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2})", X, Y, Z);
}

public partial struct Rect2 : IEquatable<Rect2>
{
    public Vector2 Position;
    public Vector2 Size;

    public Rect2(Vector2 position, Vector2 size) { Position = position; Size = size; }
    public Rect2(float x, float y, float width, float height) : this(new Vector2(x, y), new Vector2(width, height)) { }

    public readonly Vector2 End => Position + Size;
    public readonly bool HasPoint(Vector2 point)
        => point.X >= Position.X && point.Y >= Position.Y && point.X < Position.X + Size.X && point.Y < Position.Y + Size.Y;

    public static bool operator ==(Rect2 a, Rect2 b) => a.Equals(b);
    public static bool operator !=(Rect2 a, Rect2 b) => !a.Equals(b);
    public readonly bool Equals(Rect2 other) => Position == other.Position && Size == other.Size;
    public override readonly bool Equals(object obj) => obj is Rect2 r && Equals(r);
    public override readonly int GetHashCode() => HashCode.Combine(Position, Size);
    public override readonly string ToString() => $"[P: {Position}, S: {Size}]";
}

public partial struct Color : IEquatable<Color>
{
    public float R;
    public float G;
    public float B;
    public float A;

    public Color(float r, float g, float b, float a = 1f) { R = r; G = g; B = b; A = a; }
    public Color(Color c, float a) : this(c.R, c.G, c.B, a) { }

    public readonly Color Lerp(Color to, float weight)
        => new(Mathf.Lerp(R, to.R, weight), Mathf.Lerp(G, to.G, weight), Mathf.Lerp(B, to.B, weight), Mathf.Lerp(A, to.A, weight));
    public readonly bool IsEqualApprox(Color other)
        => Mathf.IsEqualApprox(R, other.R) && Mathf.IsEqualApprox(G, other.G) && Mathf.IsEqualApprox(B, other.B) && Mathf.IsEqualApprox(A, other.A);

    public static bool operator ==(Color a, Color b) => a.Equals(b);
    public static bool operator !=(Color a, Color b) => !a.Equals(b);
    public readonly bool Equals(Color other) => R == other.R && G == other.G && B == other.B && A == other.A;
    public override readonly bool Equals(object obj) => obj is Color c && Equals(c);
    public override readonly int GetHashCode() => HashCode.Combine(R, G, B, A);
    public override readonly string ToString() => string.Format(CultureInfo.InvariantCulture, "({0}, {1}, {2}, {3})", R, G, B, A);
}

public static partial class Colors
{
    public static Color White => new(1f, 1f, 1f);
}

public static partial class Mathf
{
    private const float Epsilon = 1e-06f;

    public static int Max(int a, int b) => a > b ? a : b;
    public static float Max(float a, float b) => a > b ? a : b;
    public static float Min(float a, float b) => a < b ? a : b;
    public static int Clamp(int value, int min, int max) => value < min ? min : value > max ? max : value;
    public static float Clamp(float value, float min, float max) => value < min ? min : value > max ? max : value;
    public static float Lerp(float from, float to, float weight) => from + (to - from) * weight;
    public static double Lerp(double from, double to, double weight) => from + (to - from) * weight;
    public static float Sqrt(float s) => MathF.Sqrt(s);
    public static int RoundToInt(float s) => (int)MathF.Round(s);
    public static bool IsEqualApprox(float a, float b)
        => a == b || MathF.Abs(a - b) < Mathf.Max(Epsilon * MathF.Abs(a), Epsilon);
}

public sealed partial class StringName : IEquatable<StringName>
{
    private readonly string _name;

    public StringName() : this("") { }
    public StringName(string name) { _name = name ?? ""; }

    public bool IsEmpty => _name.Length == 0;

    public static implicit operator StringName(string from) => from == null ? null : new StringName(from);
    public static implicit operator string(StringName from) => from?._name;
    public static bool operator ==(StringName a, StringName b) => a is null ? b is null : a.Equals(b);
    public static bool operator !=(StringName a, StringName b) => !(a == b);

    public bool Equals(StringName other) => other is not null && other._name == _name;
    public override bool Equals(object obj) => obj is StringName s && Equals(s);
    public override int GetHashCode() => _name.GetHashCode();
    public override string ToString() => _name;
}

public sealed partial class NodePath
{
    private readonly string _path;

    public NodePath() : this("") { }
    public NodePath(string path) { _path = path ?? ""; }

    public bool IsEmpty => _path.Length == 0;
    public bool IsAbsolute() => _path.StartsWith('/');

    public static implicit operator NodePath(string from) => from == null ? null : new NodePath(from);
    public static implicit operator string(NodePath from) => from?._path;
    public override string ToString() => _path;
}

/// <summary>A boxed engine value; only the kinds the scripts pass to tweens and calls.</summary>
public partial struct Variant
{
    public object Obj { get; }

    private Variant(object obj) { Obj = obj; }

    public T As<T>() => Obj is T t ? t : (T)Convert.ChangeType(Obj, typeof(T), CultureInfo.InvariantCulture);
    public float AsSingle() => Convert.ToSingle(Obj, CultureInfo.InvariantCulture);
    public Color AsColor() => (Color)Obj;
    public Vector2 AsVector2() => (Vector2)Obj;

    public static Variant From<T>(T from) => new(from);
    public static implicit operator Variant(bool from) => new(from);
    public static implicit operator Variant(int from) => new(from);
    public static implicit operator Variant(long from) => new(from);
    public static implicit operator Variant(float from) => new(from);
    public static implicit operator Variant(double from) => new(from);
    public static implicit operator Variant(string from) => new(from);
    public static implicit operator Variant(Color from) => new(from);
    public static implicit operator Variant(Vector2 from) => new(from);
    public static implicit operator Variant(Vector3 from) => new(from);
    public static implicit operator Variant(GodotObject from) => new(from);

    public override string ToString() => Obj?.ToString() ?? "<null>";
}

public enum Error
{
    Ok = 0, Failed = 1, Unavailable = 2, Unconfigured = 3, Unauthorized = 4, ParameterRangeError = 5,
    OutOfMemory = 6, FileNotFound = 7, FileBadDrive = 8, FileBadPath = 9, FileNoPermission = 10,
    FileAlreadyInUse = 11, FileCantOpen = 12, FileCantWrite = 13, FileCantRead = 14, FileUnrecognized = 15,
    FileCorrupt = 16,
}

public enum HorizontalAlignment { Left = 0, Center = 1, Right = 2, Fill = 3 }

public enum PropertyHint { None = 0, File = 13 }

[AttributeUsage(AttributeTargets.Class)]
public sealed class GlobalClassAttribute : Attribute { }

[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public sealed class ExportAttribute : Attribute
{
    public PropertyHint Hint { get; }
    public string HintString { get; }

    public ExportAttribute(PropertyHint hint = PropertyHint.None, string hintString = "")
    {
        Hint = hint;
        HintString = hintString;
    }
}

public static partial class StringExtensions
{
    /// <summary>The path without its file extension ("res://a/b.glb" gives "res://a/b").</summary>
    public static string GetBaseName(this string instance)
    {
        int dot = instance.LastIndexOf('.');
        return dot > instance.LastIndexOf('/') ? instance.Substring(0, dot) : instance;
    }
}
