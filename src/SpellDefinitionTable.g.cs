#nullable enable

using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class SpellDefinitionCols
    {
        public Col<SpellDefinition, uint> Id { get; }
        public Col<SpellDefinition, string> NameKey { get; }
        public Col<SpellDefinition, string> DescKey { get; }
        public Col<SpellDefinition, int> ApCost { get; }
        public Col<SpellDefinition, int> MpCost { get; }
        public Col<SpellDefinition, int> HpCost { get; }
        public Col<SpellDefinition, int> MinRange { get; }
        public Col<SpellDefinition, int> MaxRange { get; }
        public Col<SpellDefinition, bool> ModifiableRange { get; }
        public Col<SpellDefinition, bool> LineOfSight { get; }
        public Col<SpellDefinition, bool> CastInLine { get; }
        public Col<SpellDefinition, bool> CastInDiagonal { get; }
        public Col<SpellDefinition, uint> Cooldown { get; }
        public Col<SpellDefinition, uint> GlobalCooldown { get; }
        public Col<SpellDefinition, uint> MaxCastsPerTurn { get; }
        public Col<SpellDefinition, uint> MaxCastsPerTarget { get; }
        public Col<SpellDefinition, Element> Element { get; }
        public Col<SpellDefinition, uint> RaceId { get; }
        public Col<SpellDefinition, uint> RequiredLevel { get; }

        public SpellDefinitionCols(string tableName)
        {
            Id = new Col<SpellDefinition, uint>(tableName, "id");
            NameKey = new Col<SpellDefinition, string>(tableName, "name_key");
            DescKey = new Col<SpellDefinition, string>(tableName, "desc_key");
            ApCost = new Col<SpellDefinition, int>(tableName, "ap_cost");
            MpCost = new Col<SpellDefinition, int>(tableName, "mp_cost");
            HpCost = new Col<SpellDefinition, int>(tableName, "hp_cost");
            MinRange = new Col<SpellDefinition, int>(tableName, "min_range");
            MaxRange = new Col<SpellDefinition, int>(tableName, "max_range");
            ModifiableRange = new Col<SpellDefinition, bool>(tableName, "modifiable_range");
            LineOfSight = new Col<SpellDefinition, bool>(tableName, "line_of_sight");
            CastInLine = new Col<SpellDefinition, bool>(tableName, "cast_in_line");
            CastInDiagonal = new Col<SpellDefinition, bool>(tableName, "cast_in_diagonal");
            Cooldown = new Col<SpellDefinition, uint>(tableName, "cooldown");
            GlobalCooldown = new Col<SpellDefinition, uint>(tableName, "global_cooldown");
            MaxCastsPerTurn = new Col<SpellDefinition, uint>(tableName, "max_casts_per_turn");
            MaxCastsPerTarget = new Col<SpellDefinition, uint>(tableName, "max_casts_per_target");
            Element = new Col<SpellDefinition, Element>(tableName, "element");
            RaceId = new Col<SpellDefinition, uint>(tableName, "race_id");
            RequiredLevel = new Col<SpellDefinition, uint>(tableName, "required_level");
        }
    }

    public sealed class SpellDefinitionIxCols
    {
        public IxCol<SpellDefinition, uint> Id { get; }

        public SpellDefinitionIxCols(string tableName)
        {
            Id = new IxCol<SpellDefinition, uint>(tableName, "id");
        }
    }
}
