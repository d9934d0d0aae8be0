using System;
using System.Collections.Generic;
using System.Linq;
using Prisatra.Data;
using Prisatra.Network;
using SpacetimeDB.Types;

namespace Prisatra.Scenes;

/// <summary>sorted, distinct set of art keys, usable as a dictionary key.</summary>
public readonly struct EquipmentKeys : IEquatable<EquipmentKeys>
{
    /// <summary>
    /// null only for a default-constructed value; Count, Keys and the hash treat that as empty, so
    /// it equals Empty.
    /// </summary>
    private readonly string[] _keys;

    public EquipmentKeys(IEnumerable<string> keys)
    {
        // null and empty keys are dropped and order is made ordinal, so the same gear in any order
        // gives equal values and hashes.
        _keys = keys
            .Where(k => !string.IsNullOrEmpty(k))
            .Distinct(StringComparer.Ordinal)
            .OrderBy(k => k, StringComparer.Ordinal)
            .ToArray();
    }

    public int Count => _keys?.Length ?? 0;
    public bool IsEmpty => Count == 0;
    public IReadOnlyList<string> Keys => _keys ?? System.Array.Empty<string>();

    public static readonly EquipmentKeys Empty = new(System.Array.Empty<string>());

    public bool Equals(EquipmentKeys other)
    {
        // element-wise compare is valid because both arrays are already sorted and distinct.
        if (Count != other.Count) return false;
        for (int i = 0; i < Count; i++)
            if (!string.Equals(_keys[i], other._keys[i], StringComparison.Ordinal)) return false;
        return true;
    }

    public override bool Equals(object obj) => obj is EquipmentKeys other && Equals(other);

    public override int GetHashCode()
    {
        var hash = new HashCode();
        foreach (string k in Keys) hash.Add(k, StringComparer.Ordinal);
        return hash.ToHashCode();
    }

    public static bool operator ==(EquipmentKeys a, EquipmentKeys b) => a.Equals(b);
    public static bool operator !=(EquipmentKeys a, EquipmentKeys b) => !a.Equals(b);

    public override string ToString() => "[" + string.Join(", ", Keys) + "]";
}

/// <summary>
/// The one mapping from what a character has worn to art keys (the loadout is server-authoritative).
/// Gear without art is skipped, so that slot falls back to the base model.
/// Cosmetics take precedence over the gear they cover.
/// </summary>
public static class EquipmentLookup
{
    /// <summary>cosmetic slot to the gear slot it covers.</summary>
    private static readonly (EquipmentSlot Cosmetic, EquipmentSlot Gear)[] CosmeticOverrides =
    {
        (EquipmentSlot.CosmeticHat, EquipmentSlot.Hat),
        (EquipmentSlot.CosmeticChest, EquipmentSlot.Chest),
        (EquipmentSlot.CosmeticCloak, EquipmentSlot.Cloak),
        (EquipmentSlot.CosmeticBoots, EquipmentSlot.Boots),
    };

    /// <summary>the keys to dress a named character with (empty when not connected).</summary>
    public static EquipmentKeys For(uint characterId)
    {
        var conn = SpacetimeManager.Instance?.Conn;
        if (conn == null) return EquipmentKeys.Empty;
        // the first inventory row for the character wins; no row gives Empty, so the model stays
        // bare.
        foreach (var view in conn.Db.CharacterInventory.Iter())
        {
            if (view.CharacterId != characterId) continue;
            var equipped = new List<(EquipmentSlot Slot, uint ItemDefinitionId)>(view.Equipped.Count);
            foreach (var e in view.Equipped) equipped.Add((e.Slot, e.ItemDefinitionId));
            return From(equipped);
        }
        return EquipmentKeys.Empty;
    }

    /// <summary>resolves a wear list from the server into keys.</summary>
    public static EquipmentKeys From(IEnumerable<(EquipmentSlot Slot, uint ItemDefinitionId)> equipped)
    {
        var worn = new List<(EquipmentSlot Slot, string ModelKey)>();
        foreach (var (slot, itemDefinitionId) in equipped)
            worn.Add((slot, StaticData.Items.GetById(itemDefinitionId)?.ModelKey));
        return Resolve(worn);
    }

    /// <summary>
    /// resolves a wear list into keys: a cosmetic replaces the gear it covers, anything unresolvable stays bare,
    /// and pets are never dressed.
    /// </summary>
    public static EquipmentKeys Resolve(IReadOnlyList<(EquipmentSlot Slot, string ModelKey)> worn)
    {
        // coverage is gathered in a first pass so a cosmetic hides its gear whatever order the
        // server lists them in.
        var covered = new HashSet<EquipmentSlot>();
        foreach (var (cosmetic, gear) in CosmeticOverrides)
            foreach (var (slot, key) in worn)
                if (slot == cosmetic && !string.IsNullOrEmpty(key)) covered.Add(gear);

        var keys = new List<string>(worn.Count);
        foreach (var (slot, key) in worn)
        {
            // both pet slots are skipped, even when they have art.
            if (slot == EquipmentSlot.Pet || slot == EquipmentSlot.CosmeticPet) continue;
            if (covered.Contains(slot)) continue;
            keys.Add(key);
        }
        return new EquipmentKeys(keys);
    }
}
