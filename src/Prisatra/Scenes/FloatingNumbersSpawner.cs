/*
 * Spawns one Label3D per combat number as a child of this node, coloured by the stat it hits. It
 * then tweens the label upward and transparent at the same time before the label frees itself.
 */
using Godot;
using Prisatra.UI;

namespace Prisatra.Scenes;

/// <summary>
/// Combat numbers that rise from a point in the world, fade and free themselves.
/// </summary>
public partial class FloatingNumbersSpawner : Node3D
{
    private const float Rise = 0.8f;
    private const double Duration = 0.9;

    public void Spawn(int amount, StatType stat, Vector3 worldPos, bool critical)
    {
        var label = new Label3D
        {
            Text = critical ? $"{amount}!" : amount.ToString(),
            Modulate = stat switch
            {
                StatType.Hp => UiTokens.Bar.HpLow,
                StatType.Ap => UiTokens.Bar.Ap,
                StatType.Mp => UiTokens.Bar.Mp,
                _ => UiTokens.Bar.Shield,
            },
        };
        AddChild(label);
        // This is set after AddChild because a global position needs the node in the tree.
        label.GlobalPosition = worldPos;

        var tween = label.CreateTween().SetParallel(true);
        tween.TweenProperty(label, "position:y", label.Position.Y + Rise, Duration);
        tween.TweenProperty(label, "modulate:a", 0f, Duration);
        // Chain waits until both parallel tweens end (0.9 s) before the label is freed.
        tween.Chain().TweenCallback(Callable.From(label.QueueFree));
    }
}
