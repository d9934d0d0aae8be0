// Stand-in for the SpacetimeDB client SDK, which is not available here: the typed query builder
// that turns a table handle into the SQL text of a subscription.
namespace SpacetimeDB
{
    public interface IQuery<TRow>
    {
        string ToSql();
    }

    /// <summary>A whole table with its column handles; ToSql selects every row.</summary>
    public sealed class Table<TRow, TCols, TIxCols> : IQuery<TRow>
    {
        private readonly string tableName;
        public TCols Cols { get; }
        public TIxCols IxCols { get; }

        public Table(string tableName, TCols cols, TIxCols ixCols)
        {
            this.tableName = tableName;
            Cols = cols;
            IxCols = ixCols;
        }

        public string ToSql() => $"SELECT * FROM {SqlName.Quote(tableName)}";
    }

    /// <summary>A column of a table, named as the server names it.</summary>
    public sealed class Col<TRow, TValue>
    {
        public string TableName { get; }
        public string ColumnName { get; }

        public Col(string tableName, string columnName)
        {
            TableName = tableName;
            ColumnName = columnName;
        }
    }

    /// <summary>An indexed column of a table.</summary>
    public sealed class IxCol<TRow, TValue>
    {
        public string TableName { get; }
        public string ColumnName { get; }

        public IxCol(string tableName, string columnName)
        {
            TableName = tableName;
            ColumnName = columnName;
        }
    }

    internal static class SqlName
    {
        internal static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
    }
}
