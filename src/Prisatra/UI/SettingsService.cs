using System;
using System.Text.Json;
using Godot;

namespace Prisatra.UI;

/// <summary>Player settings, saved as JSON under user://.</summary>
public sealed class GameSettings
{
    public InterfaceSettings Interface { get; set; } = new();
}

public sealed class InterfaceSettings
{
    public bool LockHudLayout { get; set; }
}

/// <summary>
/// Autoload holding the current settings: loads them when it enters the tree, and Apply saves
/// them and tells every listener.
/// </summary>
public partial class SettingsService : Node
{
    private const string SettingsPath = "user://settings.json";

    public static SettingsService Instance { get; private set; }

    public GameSettings Current { get; private set; } = new();

    public event Action<GameSettings> SettingsApplied;

    public override void _EnterTree()
    {
        Instance = this;
        var json = FileAccess.GetFileAsString(SettingsPath);
        if (json.Length > 0)
            Current = JsonSerializer.Deserialize<GameSettings>(json) ?? new GameSettings();
    }

    public override void _ExitTree()
    {
        if (Instance == this) Instance = null;
    }

    public void Apply(GameSettings settings)
    {
        Current = settings;
        using (var file = FileAccess.Open(SettingsPath, FileAccess.ModeFlags.Write))
            file?.StoreString(JsonSerializer.Serialize(settings));
        SettingsApplied?.Invoke(settings);
    }
}
