/*
 * Kinds of replay input; Unknown, as value zero, is the default.
 */
namespace Prisatra.Scenes;

public enum ReplayInputKind
{
    Unknown,
    Move,
    CastSpell,
    WeaponAttack,
    Pass,
    TurnStart,
}
