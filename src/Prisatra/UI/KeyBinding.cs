namespace Prisatra.UI;

/// <summary>
/// Categoria de um atalho no bind manager.
/// </summary>
public enum BindingCategory
{
    /// <summary>
    /// Groups bindings in the bind manager by area of the game.
    /// </summary>
    Windows,
    Camera,
    Combat,
    Chat,
    System,
}

/// <summary>
/// Slot de um atalho: principal ou alternativo.
/// </summary>
public enum BindingSlot
{
    Primary,
    Alternate,
}
