/*
 * Holds one record of item figures as public fields: four uint identifiers, a uint quantity, seven
 * ushort stats and four byte stats. The DataContract attribute marks the partial class for
 * serialization, and each field's DataMember attribute sets its serialized name. Fields are set
 * either all at once by the full constructor or one by one on an instance from the empty
 * constructor.
 */
using SpacetimeDB.ClientApi;

using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using SpacetimeDB.BSATN;
using SpacetimeDB;

#nullable enable

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class ItemDetailsView
    {
        /// <summary>
        /// The DataMember Name, not the C# field name, is the serialized key, so renaming the field
        /// keeps the format but editing Name changes it.
        /// </summary>
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        [DataMember(Name = "exchange_id")]
        public uint ExchangeId;
        [DataMember(Name = "item_definition_id")]
        public uint ItemDefinitionId;
        [DataMember(Name = "quantity")]
        public uint Quantity;
        /// <summary>
        /// The seven ushort fields hold 0 to 65535; an unchecked cast from int wraps, so 65536
        /// would be stored as 0.
        /// </summary>
        [DataMember(Name = "vitality")]
        public ushort Vitality;
        [DataMember(Name = "ground")]
        public ushort Ground;
        [DataMember(Name = "wind")]
        public ushort Wind;
        [DataMember(Name = "fire")]
        public ushort Fire;
        [DataMember(Name = "water")]
        public ushort Water;
        [DataMember(Name = "wisdom")]
        public ushort Wisdom;
        [DataMember(Name = "initiative")]
        public ushort Initiative;
        [DataMember(Name = "ap")]
        public byte Ap;
        [DataMember(Name = "mp")]
        public byte Mp;
        [DataMember(Name = "range")]
        public byte Range;
        /// <summary>
        /// Like the other byte fields this accepts 0 to 255, and nothing here limits it to 100.
        /// </summary>
        [DataMember(Name = "critical_percentage")]
        public byte CriticalPercentage;

        public ItemDetailsView(
            uint Id,
            uint CharacterId,
            uint ExchangeId,
            uint ItemDefinitionId,
            uint Quantity,
            ushort Vitality,
            ushort Ground,
            ushort Wind,
            ushort Fire,
            ushort Water,
            ushort Wisdom,
            ushort Initiative,
            byte Ap,
            byte Mp,
            byte Range,
            byte CriticalPercentage
        )
        {
            // The parameters have the same names as the fields and hide them, so this. is
            // required; without it each argument would be assigned to itself.
            this.Id = Id;
            this.CharacterId = CharacterId;
            this.ExchangeId = ExchangeId;
            this.ItemDefinitionId = ItemDefinitionId;
            this.Quantity = Quantity;
            this.Vitality = Vitality;
            this.Ground = Ground;
            this.Wind = Wind;
            this.Fire = Fire;
            this.Water = Water;
            this.Wisdom = Wisdom;
            this.Initiative = Initiative;
            this.Ap = Ap;
            this.Mp = Mp;
            this.Range = Range;
            this.CriticalPercentage = CriticalPercentage;
        }

        public ItemDetailsView()
        {
        }
    }
}
