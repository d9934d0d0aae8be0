#nullable enable

using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class SpellEffectCols
    {
        public Col<SpellEffect, ulong> Id { get; }
        public Col<SpellEffect, uint> SpellId { get; }
        public Col<SpellEffect, uint> SpellLevel { get; }
        public Col<SpellEffect, uint> EffectOrder { get; }
        public Col<SpellEffect, SpellEffectType> EffectType { get; }
        public Col<SpellEffect, TargetType> TargetType { get; }
        public Col<SpellEffect, AreaType> AreaType { get; }
        public Col<SpellEffect, int> AreaSize { get; }
        public Col<SpellEffect, int> MinValue { get; }
        public Col<SpellEffect, int> MaxValue { get; }
        public Col<SpellEffect, Element> Element { get; }
        public Col<SpellEffect, uint> BuffDefinitionId { get; }
        public Col<SpellEffect, uint> Duration { get; }

        public SpellEffectCols(string tableName)
        {
            Id = new Col<SpellEffect, ulong>(tableName, "id");
            SpellId = new Col<SpellEffect, uint>(tableName, "spell_id");
            SpellLevel = new Col<SpellEffect, uint>(tableName, "spell_level");
            EffectOrder = new Col<SpellEffect, uint>(tableName, "effect_order");
            EffectType = new Col<SpellEffect, SpellEffectType>(tableName, "effect_type");
            TargetType = new Col<SpellEffect, TargetType>(tableName, "target_type");
            AreaType = new Col<SpellEffect, AreaType>(tableName, "area_type");
            AreaSize = new Col<SpellEffect, int>(tableName, "area_size");
            MinValue = new Col<SpellEffect, int>(tableName, "min_value");
            MaxValue = new Col<SpellEffect, int>(tableName, "max_value");
            Element = new Col<SpellEffect, Element>(tableName, "element");
            BuffDefinitionId = new Col<SpellEffect, uint>(tableName, "buff_definition_id");
            Duration = new Col<SpellEffect, uint>(tableName, "duration");
        }
    }

    public sealed class SpellEffectIxCols
    {
        public IxCol<SpellEffect, ulong> Id { get; }

        public IxCol<SpellEffect, uint> SpellId { get; }

        public SpellEffectIxCols(string tableName)
        {
            Id = new IxCol<SpellEffect, ulong>(tableName, "id");
            SpellId = new IxCol<SpellEffect, uint>(tableName, "spell_id");
        }
    }
}
