using Godot;

namespace Prisatra.UI;

/// <summary>Client-side art of spells.</summary>
public static class SpellDefService
{
    /// <summary>The spell's icon under res://art/spells/, or null when it has no art.</summary>
    public static Texture2D? GetIcon(uint spellId)
    {
        string path = $"res://art/spells/{spellId}.png";
        return ResourceLoader.Exists(path) ? GD.Load<Texture2D>(path) : null;
    }
}
