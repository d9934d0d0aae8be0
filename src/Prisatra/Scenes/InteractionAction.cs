using System;

namespace Prisatra.Scenes;

/// <summary>
/// One action an interactable offers: the label shown to the player and what choosing it runs.
/// </summary>
public readonly record struct InteractionAction(string Label, Action Callback);
