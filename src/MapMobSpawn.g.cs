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
    public sealed partial class MapMobSpawn : IEquatable<MapMobSpawn>
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "mob_definition_id")]
        public uint MobDefinitionId;
        [DataMember(Name = "spawn_rate")]
        public uint SpawnRate;

        public MapMobSpawn(
            uint Id,
            uint MapId,
            uint MobDefinitionId,
            uint SpawnRate
        )
        {
            this.Id = Id;
            this.MapId = MapId;
            this.MobDefinitionId = MobDefinitionId;
            this.SpawnRate = SpawnRate;
        }

        public MapMobSpawn()
        {
        }
    }
}
