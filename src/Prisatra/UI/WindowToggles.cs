namespace Prisatra.UI;

/// <summary>
/// Keeps toggle buttons and their windows in step: pressing opens or closes the window, and a
/// window closed any other way releases its button.
/// </summary>
public sealed class WindowToggles
{
    public void Bind(GameWindow window, Godot.Button button)
    {
        button.ToggleMode = true;
        button.SetPressedNoSignal(window.Visible);
        button.Toggled += on =>
        {
            if (on) window.Open();
            else window.Close();
        };
        window.Closed += () => button.SetPressedNoSignal(false);
    }
}
