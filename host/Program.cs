using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Threading;
using Godot;
using Prisatra.Scenes;

namespace Prisatra.Host;

/// <summary>
/// Runs the game's scene tree at a fixed frame time and turns input lines into input:
///   press PATH | type PATH TEXT | enter PATH | hover PATH | leave PATH | act PATH | wait N | show | quit
/// After each line it runs a few frames and prints the visible controls. Paths are relative to
/// the scene root. Ends on quit, at end of input, or when the game quits the tree.
/// </summary>
public static class Program
{
    private const double FrameTime = 1.0 / 60.0;
    // Enough frames for the UI's tweens (at most 0.18 s) to settle after an input.
    private const int SettleFrames = 15;

    public static int Main()
    {
        Console.OutputEncoding = Encoding.UTF8;
        var tree = new SceneTree();
        Scene.Build(tree.Root);

        var lines = new BlockingCollection<string>();
        var reader = new Thread(() =>
        {
            string line;
            while ((line = Console.In.ReadLine()) != null) lines.Add(line);
            lines.CompleteAdding();
        }) { IsBackground = true };
        reader.Start();

        int pending = SettleFrames;
        bool showPending = true;
        var clock = Stopwatch.StartNew();
        long frame = 0;
        while (!tree.QuitRequested)
        {
            if (pending == 0)
            {
                if (showPending) { PrintScreen(tree.Root); showPending = false; }
                if (lines.TryTake(out var line))
                {
                    var (frames, show) = Handle(tree, line.Trim());
                    if (frames < 0) break;
                    pending = frames;
                    showPending = show;
                    continue;
                }
                if (lines.IsCompleted) break;
            }
            tree.RunFrame(FrameTime);
            if (pending > 0) pending--;
            // Fixed frame time in real time, so the network has time to answer between frames.
            frame++;
            var ahead = TimeSpan.FromSeconds(frame * FrameTime) - clock.Elapsed;
            if (ahead > TimeSpan.Zero) Thread.Sleep(ahead);
        }
        Console.Out.Flush();
        return tree.ExitCode;
    }

    // Returns the frames to run before the screen is printed (-1 ends the program).
    private static (int frames, bool show) Handle(SceneTree tree, string line)
    {
        if (line.Length == 0 || line.StartsWith('#')) return (0, false);
        if (Console.IsInputRedirected) Console.WriteLine("> " + line);
        var parts = line.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        string cmd = parts[0];
        switch (cmd)
        {
            case "quit": return (-1, false);
            case "show": return (0, true);
            case "wait":
                if (parts.Length > 1 && int.TryParse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture, out int n))
                    return (n, true);
                Console.WriteLine("usage: wait <frames>");
                return (0, false);
        }
        if (parts.Length < 2)
        {
            Console.WriteLine($"unknown or incomplete input: {line}");
            return (0, false);
        }
        var node = tree.Root.GetNodeOrNull(parts[1]);
        if (node == null)
        {
            Console.WriteLine($"no node at {parts[1]}");
            return (0, false);
        }
        // Hidden controls take no input, as on screen.
        if (node is CanvasItem item && !item.IsVisibleInTree())
        {
            Console.WriteLine($"{parts[1]} is not visible");
            return (0, false);
        }
        switch (cmd)
        {
            case "press" when node is BaseButton button:
                if (button.Disabled) Console.WriteLine($"{parts[1]} is disabled");
                button.SimulatePress();
                break;
            case "type" when node is LineEdit edit:
                edit.SimulateType(parts.Length > 2 ? parts[2] : "");
                break;
            case "enter" when node is LineEdit edit:
                edit.SimulateSubmit();
                break;
            case "hover" when node is Control hovered:
                hovered.SimulateMouseEnter();
                break;
            case "hover" when node is IInteractable hovered:
                hovered.OnHoverEnter();
                break;
            case "leave" when node is Control left:
                left.SimulateMouseExit();
                break;
            case "leave" when node is IInteractable left:
                left.OnHoverExit();
                break;
            case "act":
                Act(node);
                break;
            default:
                Console.WriteLine($"cannot {cmd} a {node.GetType().Name} ({line})");
                return (0, false);
        }
        return (SettleFrames, true);
    }

    // A click in the world on an interactable: its primary action's callback runs.
    private static void Act(Node node)
    {
        if (node is not IInteractable interactable)
            Console.WriteLine($"{node.Name} is not interactable");
        else if (interactable.GetPrimaryAction() is not { } action)
            Console.WriteLine($"{node.Name} offers no action now");
        else
            action.Callback();
    }

    private static void PrintScreen(Node root)
    {
        var sb = new StringBuilder("--- screen ---\n");
        foreach (var child in root.GetChildren()) Describe(child, child.Name, sb);
        sb.Append("--------------");
        Console.WriteLine(sb.ToString());
    }

    // Containers only lay out their children, so only the controls inside them are listed.
    private static void Describe(Node node, string path, StringBuilder sb)
    {
        if (node is CanvasItem item && !item.Visible) return;
        if (node is Control control && node is not Container)
        {
            sb.Append(path).Append("  ").Append(node.GetType().Name);
            string text = node switch { Label l => l.Text, Button b => b.Text, LineEdit e => e.Text, _ => null };
            if (text != null) sb.Append(" \"").Append(text).Append('"');
            if (node is LineEdit { Text.Length: 0 } empty && empty.PlaceholderText.Length > 0)
                sb.Append(" (placeholder \"").Append(empty.PlaceholderText).Append("\")");
            if (node is BaseButton { ToggleMode: true, ButtonPressed: true }) sb.Append(" [pressed]");
            if (node is BaseButton { Disabled: true }) sb.Append(" [disabled]");
            if (control.Modulate.A < 1f) sb.Append(" [alpha ").Append(control.Modulate.A.ToString("0.##", CultureInfo.InvariantCulture)).Append(']');
            if (control.TooltipText.Length > 0) sb.Append(" (tooltip \"").Append(control.TooltipText).Append("\")");
            sb.Append('\n');
        }
        // Text shown in the world (floating numbers) and the colour of world objects are on screen too.
        if (node is Label3D label3D) sb.Append(path).Append("  Label3D \"").Append(label3D.Text).Append("\"\n");
        if (node is MeshInstance3D mesh && mesh.GetSurfaceOverrideMaterial(0) is BaseMaterial3D material)
            sb.Append(path).Append("  MeshInstance3D (colour ").Append(material.AlbedoColor).Append(")\n");
        foreach (var child in node.GetChildren()) Describe(child, path + "/" + child.Name, sb);
    }
}
