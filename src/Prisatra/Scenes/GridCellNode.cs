using Godot;

namespace Prisatra.Scenes;

/// <summary>One cell of the combat grid, as the interaction modes see it.</summary>
public partial class GridCellNode : Node3D
{
}
