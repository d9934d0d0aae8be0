using System;
using System.Collections.Generic;
using SpacetimeDB.Types;

namespace Prisatra.Scenes;

/// <summary>
/// Enfriamientos de combate de una habilidad en el turno actual: turnos restantes,
/// lanzamientos en este turno y lanzamientos por objetivo.
/// </summary>
public readonly record struct SpellCooldownState(
    uint TurnsRemaining, uint CastsThisTurn, IReadOnlyDictionary<ulong, uint> CastsOnTarget)
{
    /// <summary>
    /// A null dictionary, or a target never cast on, counts as 0 casts.
    /// </summary>
    public uint CastsOn(ulong entityId)
        => CastsOnTarget != null && CastsOnTarget.TryGetValue(entityId, out uint casts) ? casts : 0;
}

/// <summary>
/// Estado del lanzador para evaluar una habilidad: PA, PM, PV, silencio, enfriamiento
/// global y la consulta de enfriamientos de combate por habilidad.
/// </summary>
public readonly record struct SpellContext(
    int Ap, int Mp, int Hp, bool Silenced,
    uint GlobalCooldownTurns, Func<uint, SpellCooldownState> CooldownOf);

/// <summary>
/// Resultado de comprobar si una habilidad puede lanzarse. <see cref="Param"/> acompaña al
/// motivo del bloqueo y <see cref="CastsLeft"/> indica los lanzamientos restantes.
/// </summary>
public readonly record struct Availability(BlockReason Reason, int Param, int CastsLeft)
{
    /// <summary>
    /// Any block reason other than None makes the spell uncastable.
    /// </summary>
    public bool Ok => Reason == BlockReason.None;
}
