#nullable enable

using System;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CharacterEquipmentStatsCols
    {
        public Col<CharacterEquipmentStatsEntity, uint> CharacterId { get; }
        public Col<CharacterEquipmentStatsEntity, int> Vitality { get; }
        public Col<CharacterEquipmentStatsEntity, int> Ground { get; }
        public Col<CharacterEquipmentStatsEntity, int> Fire { get; }
        public Col<CharacterEquipmentStatsEntity, int> Water { get; }
        public Col<CharacterEquipmentStatsEntity, int> Wind { get; }
        public Col<CharacterEquipmentStatsEntity, int> Wisdom { get; }
        public Col<CharacterEquipmentStatsEntity, int> Initiative { get; }
        public Col<CharacterEquipmentStatsEntity, int> Ap { get; }
        public Col<CharacterEquipmentStatsEntity, int> Mp { get; }
        public Col<CharacterEquipmentStatsEntity, int> Range { get; }
        public Col<CharacterEquipmentStatsEntity, int> CriticalPercentage { get; }
        public Col<CharacterEquipmentStatsEntity, int> DamagePercent { get; }
        public Col<CharacterEquipmentStatsEntity, int> ResistancePercent { get; }
        public Col<CharacterEquipmentStatsEntity, int> RangedDamagePercent { get; }
        public Col<CharacterEquipmentStatsEntity, int> MeleeDamagePercent { get; }

        public CharacterEquipmentStatsCols(string tableName) {
            CharacterId = new Col<CharacterEquipmentStatsEntity, uint>(tableName, "character_id");
            Vitality = new Col<CharacterEquipmentStatsEntity, int>(tableName, "vitality");
            Ground = new Col<CharacterEquipmentStatsEntity, int>(tableName, "ground");
            Fire = new Col<CharacterEquipmentStatsEntity, int>(tableName, "fire");
            Water = new Col<CharacterEquipmentStatsEntity, int>(tableName, "water");
            Wind = new Col<CharacterEquipmentStatsEntity, int>(tableName, "wind");
            Wisdom = new Col<CharacterEquipmentStatsEntity, int>(tableName, "wisdom");
            Initiative = new Col<CharacterEquipmentStatsEntity, int>(tableName, "initiative");
            Ap = new Col<CharacterEquipmentStatsEntity, int>(tableName, "ap");
            Mp = new Col<CharacterEquipmentStatsEntity, int>(tableName, "mp");
            Range = new Col<CharacterEquipmentStatsEntity, int>(tableName, "range");
            CriticalPercentage = new Col<CharacterEquipmentStatsEntity, int>(tableName, "critical_percentage");
            DamagePercent = new Col<CharacterEquipmentStatsEntity, int>(tableName, "damage_percent");
            ResistancePercent = new Col<CharacterEquipmentStatsEntity, int>(tableName, "resistance_percent");
            RangedDamagePercent = new Col<CharacterEquipmentStatsEntity, int>(tableName, "ranged_damage_percent");
            MeleeDamagePercent = new Col<CharacterEquipmentStatsEntity, int>(tableName, "melee_damage_percent");
        }
    }

    public sealed class CharacterEquipmentStatsIxCols
    {
        public IxCol<CharacterEquipmentStatsEntity, uint> CharacterId { get; }

        public CharacterEquipmentStatsIxCols(string tableName) {
            CharacterId = new IxCol<CharacterEquipmentStatsEntity, uint>(tableName, "character_id");
        }
    }
}
