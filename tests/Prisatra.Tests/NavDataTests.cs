/*
 * Checks that NavData reads a binary .nav file found beside its mesh path, and that any failing
 * source leaves it with no cells. NavFile builds a small file in memory: a header of magic,
 * version, level height and four zero shorts, then a cell count and two cells.
 */
using System.IO;
using Prisatra.Scenes;
using Xunit;

namespace Prisatra.Tests;

public class NavDataTests
{
    private static byte[] NavFile(uint magic = 0x5641_4E52, ushort version = 1)
    {
        var stream = new MemoryStream();
        var w = new BinaryWriter(stream);
        w.Write(magic); w.Write(version); w.Write(0.75f);
        w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)0); w.Write((ushort)0);
        w.Write(2u);
        // The cells are written with unsigned values; the first test expects 0xFFFE, 0xFF and
        // 0xFFF9 back as -2, -1 and -7, so coordinates are read as signed.
        w.Write((ushort)0xFFFE); w.Write((ushort)3); w.Write((byte)0xFF); w.Write((byte)3); w.Write(1.5f);
        w.Write((ushort)5); w.Write((ushort)0xFFF9); w.Write((byte)2); w.Write((byte)1); w.Write(2f);
        return stream.ToArray();
    }

    private static string Write(string dir, string name, byte[] bytes)
    {
        // Only the .nav file is written, but NavData is handed the .glb path, so the test relies
        // on it finding name.nav next to name.glb.
        File.WriteAllBytes(Path.Combine(dir, name + ".nav"), bytes);
        return Path.Combine(dir, name + ".glb");
    }

    [Fact]
    public void LoadsTheCellsWithSignedCoordinatesAndTheBandHeight()
    {
        var dir = Directory.CreateTempSubdirectory().FullName;
        var nav = new NavData { MeshPath = Write(dir, "map", NavFile()) };
        nav.Load();
        Assert.Equal(0.75f, nav.LevelHeight);
        Assert.Equal(new[] { new NavCell(-2, 3, -1, 3, 1.5f), new NavCell(5, -7, 2, 1, 2f) }, nav.Cells);
    }

    [Fact]
    public void EachBadSourceLogsAnErrorAndLeavesNoCells()
    {
        var dir = Directory.CreateTempSubdirectory().FullName;
        string good = Write(dir, "good", NavFile());
        foreach (var meshPath in new[]
                 {
                     "",
                     Path.Combine(dir, "absent.glb"),
                     Write(dir, "magic", NavFile(magic: 0x12345678)),
                     Write(dir, "version", NavFile(version: 2)),
                 })
        {
            // Loading the good file first proves that a failed load drops the previous two cells
            // instead of keeping them.
            var nav = new NavData { MeshPath = good };
            nav.Load();
            Assert.Equal(2, nav.CellCount);
            nav.MeshPath = meshPath;
            var log = Output.Capture(nav.Load);
            Assert.Contains("[NavData]", log);
            Assert.Empty(nav.Cells);
        }
    }
}
