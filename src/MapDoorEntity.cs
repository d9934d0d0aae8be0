/*
 * Joins two waypoint ids under its own id, as three uint fields set by the full constructor or
 * left at zero by the empty one.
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
    public sealed partial class MapDoorEntity
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "from_waypoint_id")]
        public uint FromWaypointId;
        [DataMember(Name = "to_waypoint_id")]
        public uint ToWaypointId;

        public MapDoorEntity(
            uint Id,
            uint FromWaypointId,
            uint ToWaypointId
        )
        {
            // Both waypoint parameters are uint, so passing them in the wrong order still compiles
            // and swaps the two ends.
            this.Id = Id;
            this.FromWaypointId = FromWaypointId;
            this.ToWaypointId = ToWaypointId;
        }

        public MapDoorEntity()
        {
        }
    }
}
