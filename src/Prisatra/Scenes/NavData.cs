/* NavData
 *
 * THREAD: Main thread.
 * LIFECYCLE: Loaded once when the node enters the tree; the client reads .nav files, which
 *   ship in the game.
 * READS: the .nav file beside MeshPath
 *
 * The navmesh, as the world sees it: where a player may stand, and how high each cell's
 * surface is. One record per walkable ground surface.
 */
using System.Collections.Generic;
using Godot;
using Prisatra.Core;

namespace Prisatra.Scenes;

/// <summary>
/// One walkable ground surface — the world's record of where a player may stand.
/// </summary>
/// <param name="X">World cell X.</param>
/// <param name="Z">World cell Z.</param>
/// <param name="Level">Elevation band.</param>
/// <param name="Flags">Surface flags.</param>
/// <param name="Height">Surface height.</param>
public readonly record struct NavCell(int X, int Z, int Level, byte Flags, float Height);

/// <summary>
/// The navigation mesh for one map, loaded from its .nav file: which cells are
/// walkable, their flags, and how high each one's surface is.
/// </summary>
[GlobalClass]
public partial class NavData : Node
{
    private const uint Magic = 0x5641_4E52; // "RNAV" as little-endian bytes.
    private const int Version = 1;

    [Export(PropertyHint.File, "*.glb")]
    public string MeshPath = "";

    /// <summary>Height of one elevation band, in world units.</summary>
    public float LevelHeight { get; private set; } = 1.0f;

    private readonly List<NavCell> _cells = new();

    public IReadOnlyList<NavCell> Cells => _cells;
    public int CellCount => _cells.Count;

    /// <summary>The baked .nav path next to the scene's mesh.</summary>
    public string NavPath => MeshPath.Length > 0 ? MeshPath.GetBaseName() + ".nav" : "";

    public override void _Ready()
    {
        Load();
    }

    public void Load()
    {
        // Cleared first, so a reload or a failed load never leaves cells from an earlier load
        // behind.
        _cells.Clear();
        if (MeshPath.Length == 0)
        {
            ClientLog.Error($"[NavData] '{Name}' has no MeshPath — the map will have no walkable cells.");
            return;
        }

        // The using disposes the file on every early return below as well.
        using var file = FileAccess.Open(NavPath, FileAccess.ModeFlags.Read);
        if (file == null)
        {
            ClientLog.Error($"[NavData] cannot open '{NavPath}' " +
                            $"({FileAccess.GetOpenError()}) — the map will have no walkable cells.");
            return;
        }

        // Header fields must be read in this order: magic, version, band height, four 16-bit
        // values, cell count.
        if (file.Get32() != Magic)
        {
            ClientLog.Error($"[NavData] '{NavPath}' is not a .nav file.");
            return;
        }

        ushort version = file.Get16();
        if (version != Version)
        {
            ClientLog.Error($"[NavData] '{NavPath}' is version {version}, this reader is {Version}.");
            return;
        }

        // Set only after magic and version pass, so a rejected file keeps the earlier value (1.0
        // by default).
        LevelHeight = file.GetFloat();
        // These four values go unused but must be read to reach the cell count.
        file.Get16(); file.Get16(); file.Get16(); file.Get16();
        uint cellCount = file.Get32();

        // Each record is 10 bytes: two 16-bit coordinates, two single bytes, one float.
        for (uint i = 0; i < cellCount; i++)
        {
            // For example, a stored 0xFFFE reads as -2.
            int x = ToSigned16(file.Get16());
            int z = ToSigned16(file.Get16());
            int level = ToSigned8(file.Get8());
            byte flags = file.Get8();
            float height = file.GetFloat();
            _cells.Add(new NavCell(x, z, level, flags, height));
        }

        if (_cells.Count != cellCount)
        {
            ClientLog.Warn($"[NavData] '{NavPath}' declared {cellCount} surfaces but held {_cells.Count}.");
        }

        GD.Print($"[NavData] '{NavPath}': {_cells.Count} baked cells, level height {LevelHeight}");
    }

    // Cell coordinates are stored signed; the file reader returns them unsigned.
    private static int ToSigned16(ushort value) => value < 0x8000 ? value : value - 0x1_0000;
    /// <summary>
    /// Elevation bands use the same rule on one byte: 0xFF gives -1, 0x80 gives -128.
    /// </summary>
    private static int ToSigned8(byte value) => value < 0x80 ? value : value - 0x100;
}
