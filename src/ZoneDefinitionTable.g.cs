#nullable enable

using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class ZoneDefinitionCols
    {
        public Col<ZoneDefinition, uint> Id { get; }
        public Col<ZoneDefinition, uint> MapId { get; }
        public Col<ZoneDefinition, int> XMin { get; }
        public Col<ZoneDefinition, int> XMax { get; }
        public Col<ZoneDefinition, int> YMin { get; }
        public Col<ZoneDefinition, int> YMax { get; }
        public Col<ZoneDefinition, uint> MaxGroups { get; }

        public ZoneDefinitionCols(string tableName)
        {
            Id = new Col<ZoneDefinition, uint>(tableName, "id");
            MapId = new Col<ZoneDefinition, uint>(tableName, "map_id");
            XMin = new Col<ZoneDefinition, int>(tableName, "x_min");
            XMax = new Col<ZoneDefinition, int>(tableName, "x_max");
            YMin = new Col<ZoneDefinition, int>(tableName, "y_min");
            YMax = new Col<ZoneDefinition, int>(tableName, "y_max");
            MaxGroups = new Col<ZoneDefinition, uint>(tableName, "max_groups");
        }
    }

    public sealed class ZoneDefinitionIxCols
    {
        public IxCol<ZoneDefinition, uint> Id { get; }

        public ZoneDefinitionIxCols(string tableName)
        {
            Id = new IxCol<ZoneDefinition, uint>(tableName, "id");
        }
    }
}
