/*
 * Holds one bonus record as a uint id, a uint set id, a byte piece count, seven ushort stats and
 * four byte stats. The stats use the same field names, types and order as ItemDetailsView. Fields
 * are set all at once by the full constructor or one by one after the empty one.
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
    public sealed partial class ItemSetBonus
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "set_id")]
        public uint SetId;
        /// <summary>
        /// Pieces is a byte, so it ranges from 0 to 255, and no bound is checked here.
        /// </summary>
        [DataMember(Name = "pieces")]
        public byte Pieces;
        /// <summary>
        /// These stat fields use the same DataMember names as the matching fields in
        /// ItemDetailsView, so both types serialize them under the same keys.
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
        [DataMember(Name = "critical_percentage")]
        public byte CriticalPercentage;

        public ItemSetBonus(
            uint Id,
            uint SetId,
            byte Pieces,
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
            // Arguments follow the declared field order; swapping two ushort arguments still
            // compiles because their types match.
            this.Id = Id;
            this.SetId = SetId;
            this.Pieces = Pieces;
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

        /// <summary>
        /// Leaves every field at zero, including Pieces.
        /// </summary>
        public ItemSetBonus()
        {
        }
    }
}
