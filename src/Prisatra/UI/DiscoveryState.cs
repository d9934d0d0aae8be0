namespace Prisatra.UI;

/// <summary>
/// Discovery state of a mob archetype for the player.
/// </summary>
public enum DiscoveryState
{
    /// <summary>Never seen — show "???".</summary>
    Unknown,
    /// <summary>Seen at least once but not defeated.</summary>
    Seen,
    /// <summary>Defeated at least once — show full info.</summary>
    Defeated,
}
