using Godot;

namespace Prisatra.Scenes;

/// <summary>A fighter of the local combat, standing on its grid cell.</summary>
public partial class CombatEntityNode : Node3D
{
    // Floating numbers rise from above the fighter's head.
    private const float HeadHeight = 1.8f;

    public Vector3 HeadWorldPosition => GlobalPosition + new Vector3(0f, HeadHeight, 0f);
}
