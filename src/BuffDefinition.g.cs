#nullable enable

namespace SpacetimeDB.Types
{
    /// <summary>Typed column accessor for the table <c>buff_definition</c>.</summary>
    public sealed class BuffDefinitionCols
    {
        public Col<BuffDefinition, uint> Id { get; }
        public Col<BuffDefinition, string> NameKey { get; }
        public Col<BuffDefinition, string> DescKey { get; }
        public Col<BuffDefinition, BuffType> BuffType { get; }
        public Col<BuffDefinition, StatType> StatType { get; }
        public Col<BuffDefinition, Element> Element { get; }
        public Col<BuffDefinition, bool> Stackable { get; }
        public Col<BuffDefinition, uint> MaxStacks { get; }
        public Col<BuffDefinition, bool> IsDebuff { get; }

        public BuffDefinitionCols(string tableName)
        {
            Id = new Col<BuffDefinition, uint>(tableName, "id");
            NameKey = new Col<BuffDefinition, string>(tableName, "name_key");
            DescKey = new Col<BuffDefinition, string>(tableName, "desc_key");
            BuffType = new Col<BuffDefinition, BuffType>(tableName, "buff_type");
            StatType = new Col<BuffDefinition, StatType>(tableName, "stat_type");
            Element = new Col<BuffDefinition, Element>(tableName, "element");
            Stackable = new Col<BuffDefinition, bool>(tableName, "stackable");
            MaxStacks = new Col<BuffDefinition, uint>(tableName, "max_stacks");
            IsDebuff = new Col<BuffDefinition, bool>(tableName, "is_debuff");
        }
    }

    public sealed class BuffDefinitionIxCols
    {
        public IxCol<BuffDefinition, uint> Id { get; }

        public BuffDefinitionIxCols(string tableName)
        {
            Id = new IxCol<BuffDefinition, uint>(tableName, "id");
        }
    }
}
