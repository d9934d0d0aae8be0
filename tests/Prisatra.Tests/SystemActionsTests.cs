/*
 * Presses the three system action buttons in a running game: the layout lock saves to the settings
 * file and follows settings applied elsewhere, the settings button toggles its window, and quit
 * asks the tree to end.
 */
using Godot;
using Prisatra.UI;
using Xunit;

namespace Prisatra.Tests;

public class SystemActionsTests
{
    private const string Buttons = "HUD/SystemActions/HBox/";

    [Fact]
    public void Lock_persists_and_follows_settings_applied_elsewhere_settings_toggles_its_window_quit_ends()
    {
        using var game = new Game();
        var lockButton = game.Node<Button>(Buttons + "LockLayoutButton");
        lockButton.SimulatePress();
        Assert.True(SettingsService.Instance.Current.Interface.LockHudLayout);
        Assert.Contains("\"LockHudLayout\":true", Godot.FileAccess.GetFileAsString("user://settings.json"));
        // Applying default settings unpresses the lock button, so the button tracks the settings
        // service rather than its own state.
        SettingsService.Instance.Apply(new GameSettings());
        Assert.False(lockButton.ButtonPressed);

        var settingsButton = game.Node<Button>(Buttons + "SettingsButton");
        var window = game.Node<GameWindow>("HUD/SettingsWindow");
        settingsButton.SimulatePress();
        Assert.True(window.Visible);
        game.Node<Button>("HUD/SettingsWindow/VBox/Header/CloseButton").SimulatePress();
        // Closing from the window's header also releases the settings toggle button.
        game.Until(() => !window.Visible);
        Assert.False(settingsButton.ButtonPressed);

        game.Node<Button>(Buttons + "QuitButton").SimulatePress();
        Assert.True(game.Tree.QuitRequested);
    }
}
