#nullable enable

using System;
using System.Runtime.Serialization;
using SpacetimeDB;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class ZoneDefinition
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "x_min")]
        public int XMin;
        [DataMember(Name = "x_max")]
        public int XMax;
        [DataMember(Name = "y_min")]
        public int YMin;
        [DataMember(Name = "y_max")]
        public int YMax;
        [DataMember(Name = "max_groups")]
        public uint MaxGroups;

        public ZoneDefinition(
            uint Id,
            uint MapId,
            int XMin,
            int XMax,
            int YMin,
            int YMax,
            uint MaxGroups
        )
        {
            this.Id = Id;
            this.MapId = MapId;
            this.XMin = XMin;
            this.XMax = XMax;
            this.YMin = YMin;
            this.YMax = YMax;
            this.MaxGroups = MaxGroups;
        }

        public ZoneDefinition()
        {
        }
    }
}
