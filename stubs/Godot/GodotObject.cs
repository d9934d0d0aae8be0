// Stand-in for the Godot engine API (GodotSharp 4): objects, resources, callables, GD and res:// / user:// paths.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;

namespace Godot;

public partial class GodotObject : IDisposable
{
    private static ulong _nextId;
    private readonly ulong _instanceId = Interlocked.Increment(ref _nextId);
    internal bool IsFreed;

    public ulong GetInstanceId() => _instanceId;

    public static bool IsInstanceValid(GodotObject instance) => instance != null && !instance.IsFreed;

    /// <summary>
    /// Only flags the object so that IsInstanceValid turns false, whereas the engine deletes it.
    /// </summary>
    public virtual void Free() => IsFreed = true;

    /// <summary>
    /// Does nothing here, whereas GodotSharp's Dispose releases the wrapper's hold on the engine
    /// object.
    /// </summary>
    public void Dispose() { }

    /// <summary>Reads a property by its engine name ("modulate", "bg_color").</summary>
    public Variant Get(StringName property)
    {
        // An unknown property throws ArgumentException here, where the engine's Get returns null.
        var info = FindProperty(property);
        return Variant.From(info.GetValue(this));
    }

    public void Set(StringName property, Variant value)
    {
        // Likewise, Set throws on an unknown property, where the engine does nothing.
        var info = FindProperty(property);
        info.SetValue(this, ConvertTo(value.Obj, info.PropertyType));
    }

    /// <summary>Reads a property or one of its components ("modulate:a", "position:y").</summary>
    public Variant GetIndexed(NodePath propertyPath)
    {
        var (name, sub) = SplitPath(propertyPath);
        var whole = Get(name);
        return sub == null ? whole : Variant.From(Component(whole.Obj, sub));
    }

    public void SetIndexed(NodePath propertyPath, Variant value)
    {
        var (name, sub) = SplitPath(propertyPath);
        if (sub == null) { Set(name, value); return; }
        Set(name, Variant.From(WithComponent(Get(name).Obj, sub, value.AsSingle())));
    }

    private static (string, string) SplitPath(NodePath path)
    {
        var parts = path.ToString().Split(':');
        return (parts[0], parts.Length > 1 ? parts[1] : null);
    }

    private PropertyInfo FindProperty(string engineName)
    {
        string pascal = string.Concat(Array.ConvertAll(engineName.Split('_'),
            p => p.Length == 0 ? p : char.ToUpperInvariant(p[0]) + p.Substring(1)));
        return GetType().GetProperty(pascal, BindingFlags.Public | BindingFlags.Instance)
            ?? throw new ArgumentException($"{GetType().Name} has no property '{engineName}'");
    }

    private static object ConvertTo(object value, Type type)
        => value == null || type.IsInstanceOfType(value) ? value : Convert.ChangeType(value, type);

    private static float Component(object value, string sub) => (value, sub) switch
    {
        (Color c, "r") => c.R, (Color c, "g") => c.G, (Color c, "b") => c.B, (Color c, "a") => c.A,
        (Vector2 v, "x") => v.X, (Vector2 v, "y") => v.Y,
        (Vector3 v, "x") => v.X, (Vector3 v, "y") => v.Y, (Vector3 v, "z") => v.Z,
        _ => throw new ArgumentException($"no component '{sub}' on {value}"),
    };

    private static object WithComponent(object value, string sub, float f) => (value, sub) switch
    {
        (Color c, "r") => c with { R = f }, (Color c, "g") => c with { G = f },
        (Color c, "b") => c with { B = f }, (Color c, "a") => c with { A = f },
        (Vector2 v, "x") => v with { X = f }, (Vector2 v, "y") => v with { Y = f },
        (Vector3 v, "x") => v with { X = f }, (Vector3 v, "y") => v with { Y = f }, (Vector3 v, "z") => v with { Z = f },
        _ => throw new ArgumentException($"no component '{sub}' on {value}"),
    };
}

public partial class RefCounted : GodotObject { }

public partial class Resource : RefCounted
{
    public string ResourcePath { get; set; } = "";
}

/// <summary>A reference to a method; only delegates made with From.</summary>
public readonly partial struct Callable
{
    public Delegate Delegate { get; }

    private Callable(Delegate d) { Delegate = d; }

    public static Callable From(Action action) => new(action);

    public Variant Call(params Variant[] args)
    {
        var result = Delegate.DynamicInvoke(args.Length == 0 ? null : Array.ConvertAll(args, a => a.Obj));
        return Variant.From(result);
    }

    /// <summary>Runs the call at the end of the current frame, after the tweens.</summary>
    public void CallDeferred(params Variant[] args)
    {
        var self = this;
        SceneTree.Current.Defer(() => self.Call(args));
    }
}

public static partial class GD
{
    public static void Print(string what) => Console.Out.WriteLine(what);
    public static void Print(params object[] what) => Console.Out.WriteLine(string.Concat(what));
    public static void PrintErr(string what) => Console.Error.WriteLine(what);
    public static void PushError(string message) => Console.Error.WriteLine("ERROR: " + message);
    public static void PushWarning(string message) => Console.Error.WriteLine("WARNING: " + message);

    public static T Load<T>(string path) where T : class => ResourceLoader.Load<T>(path);
    public static Resource Load(string path) => ResourceLoader.Load<Resource>(path);
}

public static partial class ResourceLoader
{
    public static bool Exists(string path, string typeHint = "") => File.Exists(ProjectSettings.GlobalizePath(path));

    /// <summary>
    /// Nothing is rendered here, so an existing image file loads as a texture without pixel data
    /// (GetImage gives null); other resource kinds are not loadable.
    /// </summary>
    public static T Load<T>(string path, string typeHint = null) where T : class
    {
        if (!Exists(path))
        {
            GD.PushError($"Resource file not found: {path}");
            return null;
        }
        if (typeof(T).IsAssignableFrom(typeof(ImageTexture)))
            return new ImageTexture { ResourcePath = path } as T;
        GD.PushError($"No loader found for resource: {path}");
        return null;
    }
}

public static partial class ProjectSettings
{
    private static string _resRoot;
    private static string _userRoot;

    /// <summary>
    /// res:// is the game's project folder (src/): PRISATRA_RES_ROOT, else the src/ beside the nearest
    /// src/Prisatra.csproj above the program or the current folder. user:// is PRISATRA_USER_DIR,
    /// else ~/.local/share/prisatra.
    /// </summary>
    public static string GlobalizePath(string path)
    {
        if (path.StartsWith("res://"))
            return Path.Combine(ResRoot(), path.Substring(6));
        if (path.StartsWith("user://"))
            return Path.Combine(UserRoot(), path.Substring(7));
        return path;
    }

    private static string ResRoot()
    {
        if (_resRoot != null) return _resRoot;
        var env = Environment.GetEnvironmentVariable("PRISATRA_RES_ROOT");
        if (!string.IsNullOrEmpty(env)) return _resRoot = env;
        foreach (var start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
            for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                if (File.Exists(Path.Combine(dir.FullName, "src", "Prisatra.csproj")))
                    return _resRoot = Path.Combine(dir.FullName, "src");
        return _resRoot = Directory.GetCurrentDirectory();
    }

    private static string UserRoot()
    {
        if (_userRoot != null) return _userRoot;
        var env = Environment.GetEnvironmentVariable("PRISATRA_USER_DIR");
        _userRoot = !string.IsNullOrEmpty(env) ? env
            : Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "prisatra");
        Directory.CreateDirectory(_userRoot);
        return _userRoot;
    }
}

public static partial class Engine
{
    public static MainLoop GetMainLoop() => SceneTree.Current;
}
