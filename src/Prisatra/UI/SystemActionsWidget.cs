using Godot;
using Prisatra.Scenes;

namespace Prisatra.UI;

// Quick system actions: settings, lock HUD layout and quit.
[GlobalClass]
public partial class SystemActionsWidget : PanelContainer
{
    private Button _settingsButton;
    private Button _lockButton;
    private Button _quitButton;
    private GameWindow _settingsWindow;
    private WindowToggles _toggles;

    public override void _Ready()
    {
        _settingsButton = GetNode<Button>("HBox/SettingsButton");
        _lockButton = GetNode<Button>("HBox/LockLayoutButton");
        _quitButton = GetNode<Button>("HBox/QuitButton");

        // Subscribed as a method group, so every press goes straight to the static quit request
        // with no local state.
        _quitButton.Pressed += WorldScene.RequestQuit;

        _lockButton.ToggleMode = true;
        // Hooked before the first SetLockVisual; that call uses SetPressedNoSignal, so it cannot
        // fire this handler and write back.
        _lockButton.Toggled += OnLockToggled;
        // Initial visual without writing back to settings
        SetLockVisual(SettingsService.Instance?.Current.Interface.LockHudLayout ?? false);
        // Without a settings service the button starts unlocked and never hears outside changes.
        if (SettingsService.Instance is { } settings)
            settings.SettingsApplied += OnSettingsApplied;

        // The settings button is a window toggle. It stays hidden until a window is wired.
        _settingsButton.ToggleMode = true;
        _settingsButton.Visible = false;
        // Each press both toggles the button and runs this handler; with a WindowToggles binding
        // the handler returns early and the binding owns the state.
        _settingsButton.Pressed += OnSettingsPressed;
    }

    public override void _ExitTree()
    {
        // Must mirror the subscription in _Ready, or the service keeps calling into a freed node.
        if (SettingsService.Instance is { } settings)
            settings.SettingsApplied -= OnSettingsApplied;
    }

    // Hands over the settings window and shows the settings button. With
    // WindowToggles the binding drives the window; without one the button
    // toggles the window itself.
    public void SetSettingsWindow(GameWindow window, WindowToggles toggles = null)
    {
        _settingsWindow = window;
        _settingsButton.Visible = true;
        if (toggles != null)
        {
            _toggles = toggles;
            toggles.Bind(window, _settingsButton);
        }
        else
            window.Closed += () => _settingsButton.ButtonPressed = false;
    }

    private void OnSettingsPressed()
    {
        // Bail out when a binding owns the toggle, or before any window is handed over.
        if (_toggles != null || _settingsWindow == null) return;
        _settingsWindow.Visible = !_settingsWindow.Visible;
        // Re-synced from the window so the button always matches actual visibility.
        _settingsButton.ButtonPressed = _settingsWindow.Visible;
    }

    // Writes the lock straight into the current settings and applies them, so
    // listeners pick it up via SettingsApplied.
    private void OnLockToggled(bool pressed)
    {
        SetLockVisual(pressed);
        if (SettingsService.Instance is not { } settings) return;
        // Mutates the live settings object and then applies that same object, which also raises
        // SettingsApplied back into this widget.
        settings.Current.Interface.LockHudLayout = pressed;
        settings.Apply(settings.Current);
    }

    // Changes applied elsewhere arrive here too, keeping the button state in sync.
    private void OnSettingsApplied(GameSettings s)
    {
        // SetLockVisual sets the pressed state again, so this line is redundant but harmless.
        _lockButton.SetPressedNoSignal(s.Interface.LockHudLayout);
        SetLockVisual(s.Interface.LockHudLayout);
    }

    private void SetLockVisual(bool locked)
    {
        // No-signal setter, so updating visuals never re-enters OnLockToggled.
        _lockButton.SetPressedNoSignal(locked);
        // Half-transparent button marks the locked state.
        _lockButton.Modulate = locked
            ? new Color(1f, 1f, 1f, 0.5f)
            : Colors.White;
        // Localisation keys, not display text; the tooltip names the action a press would take.
        _lockButton.TooltipText = locked
            ? "ui.world.unlock_layout_tooltip"
            : "ui.world.lock_layout_tooltip";
    }
}
