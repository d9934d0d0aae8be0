/* MarketBoardNode — the town Market Board.
 *
 * THREAD: Main thread (Godot).
 */
using System.Collections.Generic;
using Godot;
using Prisatra.Data;

namespace Prisatra.Scenes;

[GlobalClass]
public partial class MarketBoardNode : Node3D, IInteractable
{
    /// <summary>
    /// Range in cells passed to WorldScene.RequestInteraction, within which browsing is allowed to
    /// open the market.
    /// </summary>
    private const int InteractRangeCells = 2;

    // A weathered notice board, lighter while hovered.
    private static readonly Color BoardColor = new Color(0.42f, 0.28f, 0.16f);
    private static readonly Color HoverColor = new Color(0.62f, 0.46f, 0.26f);

    private MeshInstance3D _mesh = null!;
    /// <summary>
    /// Created per board in _Ready, so the hover recolouring in OnHoverEnter and OnHoverExit tints
    /// only this instance; both handlers assume _Ready has run.
    /// </summary>
    private StandardMaterial3D _mat = null!;

    public override void _Ready()
    {
        _mesh = GetNode<MeshInstance3D>("MeshInstance3D");
        _mat  = new StandardMaterial3D { AlbedoColor = BoardColor, Roughness = 1.0f };
        _mesh.SetSurfaceOverrideMaterial(0, _mat);
        AddToGroup("no_cel_shading");
    }

    public CursorType Cursor => CursorType.Talk;

    /// <summary>
    /// Re-evaluated on every read, so combat state is checked each time actions are requested; in
    /// combat GetActions returns an empty list and GetPrimaryAction returns null.
    /// </summary>
    private InteractionAction? BrowseAction => WorldScene.IsLocalInCombat()
        ? null
        : new InteractionAction(LocalizationService.Instance.Tr("ui.market.action_browse"), OnBrowse);

    public List<InteractionAction> GetActions()
    {
        var action = BrowseAction;
        return action.HasValue
            ? new List<InteractionAction> { action.Value }
            : new List<InteractionAction>();
    }

    public InteractionAction? GetPrimaryAction() => BrowseAction;

    public void OnHoverEnter() => _mat.AlbedoColor = HoverColor;
    public void OnHoverExit() => _mat.AlbedoColor = BoardColor;

    private void OnBrowse()
    {
        // The market is not opened directly: WorldScene receives the board's position, range and
        // an OpenMarket callback to run.
        WorldScene.Instance.RequestInteraction(GlobalPosition, () => WorldScene.Instance.OpenMarket(), InteractRangeCells);
    }
}
