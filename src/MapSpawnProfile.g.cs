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
    public sealed partial class MapSpawnProfile : IEquatable<MapSpawnProfile>
    {
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "min_group_size")]
        public uint MinGroupSize;
        [DataMember(Name = "max_group_size")]
        public uint MaxGroupSize;

        public MapSpawnProfile(
            uint MapId,
            uint MinGroupSize,
            uint MaxGroupSize
        )
        {
            this.MapId = MapId;
            this.MinGroupSize = MinGroupSize;
            this.MaxGroupSize = MaxGroupSize;
        }

        public MapSpawnProfile()
        {
        }
    }
}
