// Stand-in for the SpacetimeDB client SDK, which is not available here: the typed query builder
// that turns a table handle into the SQL text of a subscription.
namespace SpacetimeDB
{
    public interface IQuery<TRow>
    {
        string ToSql();
    }

    /// <summary>A whole table; ToSql selects every row. Its column handles are not kept: no query filters on them.</summary>
    public sealed class Table<TRow, TCols, TIxCols> : IQuery<TRow>
    {
        private readonly string tableName;

        public Table(string tableName, TCols cols, TIxCols ixCols) => this.tableName = tableName;

        public string ToSql() => $"SELECT * FROM {SqlName.Quote(tableName)}";
    }

    /// <summary>A column of a table, named as the server names it.</summary>
    public sealed class Col<TRow, TValue>
    {
        public Col(string tableName, string columnName) { }
    }

    /// <summary>An indexed column of a table.</summary>
    public sealed class IxCol<TRow, TValue>
    {
        public IxCol(string tableName, string columnName) { }
    }

    internal static class SqlName
    {
        internal static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
    }
}
