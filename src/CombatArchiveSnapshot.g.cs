#nullable enable

using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CombatArchiveSnapshotCols
    {
        public SpacetimeDB.Col<CombatArchiveSnapshot, ulong> CombatId { get; }

        public SpacetimeDB.Col<CombatArchiveSnapshot, ushort> FormatVersion { get; }

        public SpacetimeDB.Col<CombatArchiveSnapshot, string> Payload { get; }

        public CombatArchiveSnapshotCols(string tableName)
        {
            CombatId = new SpacetimeDB.Col<CombatArchiveSnapshot, ulong>(tableName, "combat_id");
            FormatVersion = new SpacetimeDB.Col<CombatArchiveSnapshot, ushort>(tableName, "format_version");
            Payload = new SpacetimeDB.Col<CombatArchiveSnapshot, string>(tableName, "payload");
        }
    }

    public sealed class CombatArchiveSnapshotIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<CombatArchiveSnapshot, ulong> CombatId { get; }

        public CombatArchiveSnapshotIxCols(string tableName)
        {
            CombatId = new SpacetimeDB.IxCol<CombatArchiveSnapshot, ulong>(tableName, "combat_id");
        }
    }
}
