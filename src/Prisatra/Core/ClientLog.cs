using Godot;

namespace Prisatra.Core;

/// <summary>
/// Client logging, written to Godot's error and warning output.
/// </summary>
public static class ClientLog
{
    public static void Error(string message) => GD.PushError(message);

    public static void Warn(string message) => GD.PushWarning(message);
}
