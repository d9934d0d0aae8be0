using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using Godot;
using Prisatra.Core;

namespace Prisatra.Data;

/// <summary>
/// Client-side definition of an item: its display name and art, which the server's
/// ItemDefinition row does not carry.
/// </summary>
/// <param name="IconPath">res:// texture path of the icon, null without art.</param>
/// <param name="ModelKey">Art key of the worn model, null without art.</param>
public sealed record ItemDef(uint Id, string Name, string IconPath, string ModelKey);

/// <summary>Static data shipped with the game under res://data/.</summary>
public static class StaticData
{
    public static IDefinitionRepository<ItemDef> Items { get; } =
        new JsonDefinitionRepository<ItemDef>("res://data/items.json", d => d.Id);
}

/// <summary>
/// Definitions read once from a JSON array file; an unreadable file logs an error and leaves
/// no definitions.
/// </summary>
public sealed class JsonDefinitionRepository<T> : IDefinitionRepository<T> where T : class
{
    private readonly Dictionary<uint, T> _byId = new();
    private readonly List<T> _all = new();

    public JsonDefinitionRepository(string path, System.Func<T, uint> idOf)
    {
        try
        {
            var options = new JsonSerializerOptions { PropertyNameCaseInsensitive = true };
            _all = JsonSerializer.Deserialize<List<T>>(FileAccess.GetFileAsString(path), options) ?? new List<T>();
        }
        catch (JsonException e)
        {
            ClientLog.Error($"[StaticData] cannot read '{path}': {e.Message}");
        }
        foreach (var def in _all) _byId[idOf(def)] = def;
    }

    public T? GetById(uint id) => _byId.TryGetValue(id, out var def) ? def : null;

    public IReadOnlyList<T> GetAll() => _all;
}
