// Stand-in for the SpacetimeDB client SDK, which is not available here: the client cache. Each
// table handle keeps the subscribed rows of one server table, keyed by its primary key (the whole
// row when the handle has none), and raises the row callbacks as transactions change them.
#nullable enable
using System;
using System.Collections.Generic;
using System.IO;
using SpacetimeDB.BSATN;

namespace SpacetimeDB
{
    internal interface IRemoteTableHandle
    {
        string RemoteTableName { get; }

        /// <summary>Applies one table's part of a transaction; the row callbacks are queued in callbacks.</summary>
        void Apply(IEventContext ctx, List<byte[]> deletes, List<byte[]> inserts, List<Action> callbacks);
    }

    public abstract class RemoteTablesBase
    {
        private readonly Dictionary<string, IRemoteTableHandle> tables = new();

        protected void AddTable<TEventContext, TRow>(RemoteTableHandle<TEventContext, TRow> table)
            where TEventContext : class, IEventContext
            where TRow : class, IStructuralReadWrite, new()
        {
            tables[table.RemoteTableName] = table;
        }

        internal IRemoteTableHandle? GetTable(string name) => tables.TryGetValue(name, out var table) ? table : null;
    }

    public abstract class RemoteTableHandle<TEventContext, TRow> : IRemoteTableHandle
        where TEventContext : class, IEventContext
        where TRow : class, IStructuralReadWrite, new()
    {
        public abstract class UniqueIndexBase<TKey>
        {
            private readonly RemoteTableHandle<TEventContext, TRow> table;

            protected UniqueIndexBase(RemoteTableHandle<TEventContext, TRow> table) => this.table = table;

            protected abstract TKey GetKey(TRow row);

            public TRow? Find(TKey key)
            {
                foreach (var row in table.rows.Values)
                {
                    if (EqualityComparer<TKey>.Default.Equals(GetKey(row), key)) return row;
                }
                return null;
            }
        }

        public abstract class BTreeIndexBase<TKey>
        {
            private readonly RemoteTableHandle<TEventContext, TRow> table;

            protected BTreeIndexBase(RemoteTableHandle<TEventContext, TRow> table) => this.table = table;

            protected abstract TKey GetKey(TRow row);

            public IEnumerable<TRow> Filter(TKey key)
            {
                var found = new List<TRow>();
                foreach (var row in table.rows.Values)
                {
                    if (EqualityComparer<TKey>.Default.Equals(GetKey(row), key)) found.Add(row);
                }
                return found;
            }
        }

        private readonly Dictionary<object, TRow> rows = new();

        protected RemoteTableHandle(IDbConnection conn) { }

        public abstract string RemoteTableName { get; }

        /// <summary>Without a primary key the whole row is the key.</summary>
        protected virtual object GetPrimaryKey(TRow row) => row;

        public event Action<TEventContext, TRow>? OnInsert;
        public event Action<TEventContext, TRow>? OnDelete;
        public event Action<TEventContext, TRow, TRow>? OnUpdate;

        public int Count => rows.Count;

        public IEnumerable<TRow> Iter() => rows.Values;

        void IRemoteTableHandle.Apply(IEventContext eventContext, List<byte[]> deletes, List<byte[]> inserts, List<Action> callbacks)
        {
            var ctx = (TEventContext)eventContext;
            var deleted = new Dictionary<object, TRow>();
            foreach (var bytes in deletes)
            {
                var key = GetPrimaryKey(Decode(bytes));
                if (rows.Remove(key, out var old)) deleted[key] = old;
            }
            foreach (var bytes in inserts)
            {
                var row = Decode(bytes);
                var key = GetPrimaryKey(row);
                // A delete and an insert of one key in one transaction is an update; so is a row
                // sent again (by an overlapping subscription) with other values.
                if (deleted.Remove(key, out var old))
                {
                    callbacks.Add(() => OnUpdate?.Invoke(ctx, old, row));
                }
                else if (rows.TryGetValue(key, out var held))
                {
                    if (!held.Equals(row)) callbacks.Add(() => OnUpdate?.Invoke(ctx, held, row));
                }
                else
                {
                    callbacks.Add(() => OnInsert?.Invoke(ctx, row));
                }
                rows[key] = row;
            }
            foreach (var old in deleted.Values) callbacks.Add(() => OnDelete?.Invoke(ctx, old));
        }

        private static TRow Decode(byte[] bytes)
        {
            var row = new TRow();
            row.ReadFields(new BinaryReader(new MemoryStream(bytes)));
            return row;
        }
    }
}
