using System;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [DataContract]
    [SpacetimeDB.Type]
    public sealed partial class TerrainSurfaceEntity : IEquatable<TerrainSurfaceEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "x")]
        public int X;
        [DataMember(Name = "z")]
        public int Z;
        [DataMember(Name = "level")]
        public int Level;
        [DataMember(Name = "walkable")]
        public bool Walkable;
        [DataMember(Name = "link")]
        public bool Link;

        public TerrainSurfaceEntity(
            ulong Id,
            uint MapId,
            int X,
            int Z,
            int Level,
            bool Walkable,
            bool Link
        )
        {
            this.Id = Id;
            this.MapId = MapId;
            this.X = X;
            this.Z = Z;
            this.Level = Level;
            this.Walkable = Walkable;
            this.Link = Link;
        }

        public TerrainSurfaceEntity()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        readonly public struct BSATN : SpacetimeDB.BSATN.IReadWrite<TerrainSurfaceEntity>
        {
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 MapIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 XRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 ZRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 LevelRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool WalkableRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool LinkRW = new();

            public TerrainSurfaceEntity Read(System.IO.BinaryReader reader)
            {
                var result = new TerrainSurfaceEntity();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, TerrainSurfaceEntity value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar
            .RegisterType<TerrainSurfaceEntity>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(MapId), MapIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(X), XRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Z), ZRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Level), LevelRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Walkable), WalkableRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Link), LinkRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<TerrainSurfaceEntity>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"TerrainSurfaceEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, MapId = {SpacetimeDB.BSATN.StringUtil.GenericToString(MapId)}, X = {SpacetimeDB.BSATN.StringUtil.GenericToString(X)}, Z = {SpacetimeDB.BSATN.StringUtil.GenericToString(Z)}, Level = {SpacetimeDB.BSATN.StringUtil.GenericToString(Level)}, Walkable = {SpacetimeDB.BSATN.StringUtil.GenericToString(Walkable)}, Link = {SpacetimeDB.BSATN.StringUtil.GenericToString(Link)} }}";

        public override int GetHashCode()
        {
            var hashCode = Id.GetHashCode();
            hashCode = hashCode ^ MapId.GetHashCode();
            hashCode = hashCode ^ X.GetHashCode();
            hashCode = hashCode ^ Z.GetHashCode();
            hashCode = hashCode ^ Level.GetHashCode();
            hashCode = hashCode ^ Walkable.GetHashCode();
            hashCode = hashCode ^ Link.GetHashCode();
            return hashCode;
        }

        public bool Equals(TerrainSurfaceEntity that)
        {
            if (((object?)that) == null)
            {
                return false;
            }
            return Id.Equals(that.Id) && MapId.Equals(that.MapId) && X.Equals(that.X) && Z.Equals(that.Z) && Level.Equals(that.Level) && Walkable.Equals(that.Walkable) && Link.Equals(that.Link);
        }

        public override bool Equals(object? that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as TerrainSurfaceEntity;
            if (((object?)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(TerrainSurfaceEntity this_, TerrainSurfaceEntity that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(TerrainSurfaceEntity this_, TerrainSurfaceEntity that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
