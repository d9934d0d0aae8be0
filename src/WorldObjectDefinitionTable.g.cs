#nullable enable

using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class WorldObjectDefinitionCols
    {
        public Col<WorldObjectDefinitionEntity, uint> Id { get; }
        public Col<WorldObjectDefinitionEntity, string> NameKey { get; }
        public Col<WorldObjectDefinitionEntity, string> PromptKey { get; }
        public Col<WorldObjectDefinitionEntity, uint> MapId { get; }
        public Col<WorldObjectDefinitionEntity, int> X { get; }
        public Col<WorldObjectDefinitionEntity, int> Z { get; }
        public Col<WorldObjectDefinitionEntity, int> Y { get; }
        public Col<WorldObjectDefinitionEntity, string> Model { get; }

        public WorldObjectDefinitionCols(string tableName)
        {
            Id = new Col<WorldObjectDefinitionEntity, uint>(tableName, "id");
            NameKey = new Col<WorldObjectDefinitionEntity, string>(tableName, "name_key");
            PromptKey = new Col<WorldObjectDefinitionEntity, string>(tableName, "prompt_key");
            MapId = new Col<WorldObjectDefinitionEntity, uint>(tableName, "map_id");
            X = new Col<WorldObjectDefinitionEntity, int>(tableName, "x");
            Z = new Col<WorldObjectDefinitionEntity, int>(tableName, "z");
            Y = new Col<WorldObjectDefinitionEntity, int>(tableName, "y");
            Model = new Col<WorldObjectDefinitionEntity, string>(tableName, "model");
        }
    }

    public sealed class WorldObjectDefinitionIxCols
    {
        public IxCol<WorldObjectDefinitionEntity, uint> Id { get; }

        public IxCol<WorldObjectDefinitionEntity, uint> MapId { get; }

        public WorldObjectDefinitionIxCols(string tableName)
        {
            Id = new IxCol<WorldObjectDefinitionEntity, uint>(tableName, "id");
            MapId = new IxCol<WorldObjectDefinitionEntity, uint>(tableName, "map_id");
        }
    }
}
