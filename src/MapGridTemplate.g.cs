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
    public sealed partial class MapGridTemplate : IEquatable<MapGridTemplate>
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "x")]
        public int X;
        [DataMember(Name = "y")]
        public int Y;
        [DataMember(Name = "walkable")]
        public bool Walkable;
        [DataMember(Name = "blocks_los")]
        public bool BlocksLos;
        [DataMember(Name = "cell_type")]
        public CellType CellType;
        [DataMember(Name = "movement_cost")]
        public int MovementCost;
        [DataMember(Name = "spawn_team")]
        public TeamSide? SpawnTeam;

        public MapGridTemplate(
            ulong Id,
            uint MapId,
            int X,
            int Y,
            bool Walkable,
            bool BlocksLos,
            CellType CellType,
            int MovementCost,
            TeamSide? SpawnTeam
        )
        {
            this.Id = Id;
            this.MapId = MapId;
            this.X = X;
            this.Y = Y;
            this.Walkable = Walkable;
            this.BlocksLos = BlocksLos;
            this.CellType = CellType;
            this.MovementCost = MovementCost;
            this.SpawnTeam = SpawnTeam;
        }

        public MapGridTemplate()
        {
        }
    }
}
