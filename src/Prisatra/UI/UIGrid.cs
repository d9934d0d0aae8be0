/*
 * Divides a viewport into a fixed grid of equal cells. It converts cell positions and spans into
 * pixel rectangles, and pixel points back into cells, clamping so results stay inside the grid.
 */
using Godot;

namespace Prisatra.UI;

public sealed class UIGrid
{
    public int Columns { get; }
    public int Rows { get; }

    public UIGrid(int columns = 24, int rows = 24)
    {
        Columns = Mathf.Max(1, columns);
        Rows = Mathf.Max(1, rows);
    }

    public Vector2 CellSize(Vector2 viewport) => new(viewport.X / Columns, viewport.Y / Rows);

    public Rect2 CellRect(Vector2 viewport, int col, int row, int colSpan, int rowSpan)
    {
        (col, row, colSpan, rowSpan) = Clamp(col, row, colSpan, rowSpan);
        var cell = CellSize(viewport);
        return new Rect2(col * cell.X, row * cell.Y, colSpan * cell.X, rowSpan * cell.Y);
    }

    public (int col, int row, int colSpan, int rowSpan) Clamp(int col, int row, int colSpan, int rowSpan)
    {
        // Spans are clamped first because the allowed start depends on them. For example, in 24
        // columns, col 22 with span 5 becomes col 19.
        colSpan = Mathf.Clamp(colSpan, 1, Columns);
        rowSpan = Mathf.Clamp(rowSpan, 1, Rows);
        col = Mathf.Clamp(col, 0, Columns - colSpan);
        row = Mathf.Clamp(row, 0, Rows - rowSpan);
        return (col, row, colSpan, rowSpan);
    }

    public (int col, int row) CellAt(Vector2 viewport, Vector2 point)
    {
        var cell = CellSize(viewport);
        // A zero-sized viewport gives zero cells, so the guard skips dividing by zero.
        int c = cell.X > 0 ? (int)(point.X / cell.X) : 0;
        int r = cell.Y > 0 ? (int)(point.Y / cell.Y) : 0;
        return (Mathf.Clamp(c, 0, Columns - 1), Mathf.Clamp(r, 0, Rows - 1));
    }
}
