using System;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;
using ErrorEventArgs = SpacetimeDB.ErrorEventArgs;

// The SpacetimeDB client SDK is not compatible with Unity's built in .NET runtime.
#if UNITY_5_3_OR_NEWER
#error Unity is not supported. Please set target .NET Framework to .NET 2.1.
#endif

#nullable enable

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class MapWaypointEntity : IEquatable<MapWaypointEntity>
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "name")]
        public string Name;
        [DataMember(Name = "x")]
        public int X;
        [DataMember(Name = "z")]
        public int Z;
        [DataMember(Name = "y")]
        public int Y;

        public MapWaypointEntity(
            uint Id,
            uint MapId,
            string Name,
            int X,
            int Z,
            int Y
        )
        {
            this.Id = Id;
            this.MapId = MapId;
            this.Name = Name;
            this.X = X;
            this.Z = Z;
            this.Y = Y;
        }

        public MapWaypointEntity()
        {
            Name = "";
        }
    }
}
