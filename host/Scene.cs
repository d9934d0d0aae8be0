using Godot;

namespace Prisatra.Host;

/// <summary>
/// The nodes the game's scenes and autoloads would put in the tree. This is the one place where
/// they are added: autoloads first (as the engine adds them before the main scene), then the main
/// scene. Node names are the path segments used by the input lines ("press HUD/...").
/// </summary>
public static class Scene
{
    public static void Build(Node root)
    {
        // Autoloads, then the main scene, e.g.:
        //   root.AddChild(new SpacetimeManager { Name = "SpacetimeManager" });
        //   root.AddChild(new WorldScene { Name = "WorldScene" });
    }
}
