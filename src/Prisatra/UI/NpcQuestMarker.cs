/*
 * Quest marker states for an NPC; None, value zero, is the default.
 */
namespace Prisatra.UI;

public enum NpcQuestMarker
{
    None,
    Available,
    TurnInReady,
    TurnInPending,
}
