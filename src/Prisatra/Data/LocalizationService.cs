using System.Collections.Generic;
using System.Globalization;
using System.Text.Json;
using Godot;
using Prisatra.Core;

namespace Prisatra.Data;

/// <summary>
/// Player-facing strings by key, read from res://data/strings.json. A key without a string is
/// shown as the key itself.
/// </summary>
public sealed class LocalizationService
{
    private const string StringsPath = "res://data/strings.json";

    public static LocalizationService Instance { get; } = new();

    private readonly Dictionary<string, string> _strings = new();

    private LocalizationService()
    {
        try
        {
            _strings = JsonSerializer.Deserialize<Dictionary<string, string>>(FileAccess.GetFileAsString(StringsPath))
                       ?? new Dictionary<string, string>();
        }
        catch (JsonException e)
        {
            ClientLog.Error($"[LocalizationService] cannot read '{StringsPath}': {e.Message}");
        }
    }

    public string Tr(string key) => key != null && _strings.TryGetValue(key, out var text) ? text : key;

    /// <summary>Fills each {name} placeholder of the string with the argument of that name.</summary>
    public string Tr(string key, Dictionary<string, object> args)
    {
        string text = Tr(key);
        foreach (var (name, value) in args)
            text = text.Replace("{" + name + "}", System.Convert.ToString(value, CultureInfo.InvariantCulture));
        return text;
    }
}
