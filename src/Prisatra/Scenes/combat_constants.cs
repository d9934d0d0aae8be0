using System.Collections.Generic;

namespace Prisatra.Scenes;

/// <summary>
/// Constantes de navegacao para tiles do grid de combate.
/// </summary>
public static class NavFlags
{
    /// <summary>
    /// Bit flags so one byte can hold several; a tile may be both walkable and a link.
    /// </summary>
    public const byte Walkable = 1 << 0;
    public const byte Link = 1 << 1;
}

public enum CursorType
{
    Default,
    Talk,
    Attack,
    Loot,
    Door,
}

/// <summary>
/// Client-side display stats, separate from the server StatType in SpacetimeDB.Types.
/// </summary>
public enum StatType
{
    Hp,
    Ap,
    Mp,
    Absorbed,
}

public enum SpawnKind
{
    Player,
    MobGroup,
    DroppedItem,
    JoinEntity,
}

/// <summary>
/// None means the cast is allowed; any other value names the first check that blocks it.
/// </summary>
public enum BlockReason
{
    None,
    Silenced,
    Ap,
    Mp,
    Hp,
    GlobalCooldown,
    Cooldown,
    CastsPerTurn,
    CastsOnTarget,
}

/// <summary>
/// Interface para interacoes com objetos no mundo
/// (jogadores, mobs, itens, colecionaveis).
/// Cada tipo define seus proprios cursor e acoes.
/// </summary>
public interface IInteractable
{
    CursorType Cursor { get; }
    List<InteractionAction> GetActions();
    InteractionAction? GetPrimaryAction();
    void OnHoverEnter();
    void OnHoverExit();
}

/// <summary>
/// Interface para estrategias de interacao no combate.
/// </summary>
public interface ICombatInteractionMode
{
    void OnEnter();
    void OnExit();
    /// <summary>
    /// Modes are swapped in and out, with OnEnter and OnExit bracketing each active period.
    /// </summary>
    void OnCellClicked(GridCellNode cell);
    void OnEntityClicked(CombatEntityNode entityNode);
    void OnCellHovered(GridCellNode cell);
    void OnEntityHovered(ulong entityId);
    void OnHoverExit();
}
