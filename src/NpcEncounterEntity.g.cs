using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

#nullable enable

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class NpcEncounterEntity : IEquatable<NpcEncounterEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "npc_id")]
        public uint NpcId;
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "x")]
        public int X;
        [DataMember(Name = "y")]
        public int Y;
        [DataMember(Name = "mobs")]
        public System.Collections.Generic.List<StEncounterMob> Mobs;

        public NpcEncounterEntity(
            uint Id,
            uint NpcId,
            uint MapId,
            int X,
            int Y,
            System.Collections.Generic.List<StEncounterMob> Mobs
        )
        {
            this.Id = Id;
            this.NpcId = NpcId;
            this.MapId = MapId;
            this.X = X;
            this.Y = Y;
            this.Mobs = Mobs;
        }

        public NpcEncounterEntity()
        {
            this.Mobs = new();
        }

        object IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() =>
            $"NpcEncounterEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Id)}, NpcId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.NpcId)}, MapId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.MapId)}, X = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.X)}, Y = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Y)}, Mobs = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Mobs)} }}";

        public override int GetHashCode()
        {
            int hashCode = this.Id.GetHashCode();
            hashCode ^= this.NpcId.GetHashCode();
            hashCode ^= this.MapId.GetHashCode();
            hashCode ^= this.X.GetHashCode();
            hashCode ^= this.Y.GetHashCode();
            if (this.Mobs != null)
            {
                var mobsHash = new System.HashCode();
                foreach (var mob in this.Mobs)
                {
                    mobsHash.Add(mob == null ? 0 : mob.GetHashCode());
                }
                hashCode ^= mobsHash.ToHashCode();
            }
            return hashCode;
        }

        public bool Equals(NpcEncounterEntity? that)
        {
            if ((object?)that == null)
            {
                return false;
            }
            if (!this.Id.Equals(that.Id))
            {
                return false;
            }
            if (!this.NpcId.Equals(that.NpcId))
            {
                return false;
            }
            if (!this.MapId.Equals(that.MapId))
            {
                return false;
            }
            if (!this.X.Equals(that.X))
            {
                return false;
            }
            if (!this.Y.Equals(that.Y))
            {
                return false;
            }
            if (this.Mobs is null || that.Mobs is null)
            {
                if (!ReferenceEquals(this.Mobs, that.Mobs))
                {
                    return false;
                }
            }
            else if (this.Mobs.Count != that.Mobs.Count)
            {
                return false;
            }
            else
            {
                for (int i = 0; i < this.Mobs.Count; i++)
                {
                    var mine = this.Mobs[i];
                    var theirs = that.Mobs[i];
                    if (!(mine == null ? theirs == null : mine.Equals(theirs)))
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        public override bool Equals(object? that)
        {
            if (that is not NpcEncounterEntity that_)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(NpcEncounterEntity? this_, NpcEncounterEntity? that)
        {
            if ((object?)this_ == null || (object?)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(NpcEncounterEntity? this_, NpcEncounterEntity? that)
        {
            if ((object?)this_ == null || (object?)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<NpcEncounterEntity>
        {
            internal static readonly SpacetimeDB.BSATN.U32 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 NpcIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 MapIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 XRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 YRW = new();
            internal static readonly SpacetimeDB.BSATN.List<StEncounterMob, StEncounterMob.BSATN> MobsRW = new();

            public NpcEncounterEntity Read(System.IO.BinaryReader reader)
            {
                var value = new NpcEncounterEntity();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, NpcEncounterEntity value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                registrar.RegisterType<NpcEncounterEntity>(_ => new AlgebraicType.Product(new[] {
                    new AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(NpcId), NpcIdRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(MapId), MapIdRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(X), XRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(Y), YRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(Mobs), MobsRW.GetAlgebraicType(registrar)),
                }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<NpcEncounterEntity>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
