#nullable enable

using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class DungeonDefinitionCols
    {
        public SpacetimeDB.Col<DungeonDefinitionEntity, uint> Id { get; }

        public SpacetimeDB.Col<DungeonDefinitionEntity, string> NameKey { get; }

        public SpacetimeDB.Col<DungeonDefinitionEntity, uint> FinalMapId { get; }

        public SpacetimeDB.Col<DungeonDefinitionEntity, uint> BossMobDefinitionId { get; }

        public DungeonDefinitionCols(string tableName)
        {
            Id = new SpacetimeDB.Col<DungeonDefinitionEntity, uint>(tableName, "id");
            NameKey = new SpacetimeDB.Col<DungeonDefinitionEntity, string>(tableName, "name_key");
            FinalMapId = new SpacetimeDB.Col<DungeonDefinitionEntity, uint>(tableName, "final_map_id");
            BossMobDefinitionId = new SpacetimeDB.Col<DungeonDefinitionEntity, uint>(tableName, "boss_mob_definition_id");
        }
    }

    public sealed class DungeonDefinitionIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<DungeonDefinitionEntity, uint> Id { get; }

        public DungeonDefinitionIxCols(string tableName)
        {
            Id = new SpacetimeDB.IxCol<DungeonDefinitionEntity, uint>(tableName, "id");
        }
    }
}
