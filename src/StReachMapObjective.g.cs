using System;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [DataContract]
    [SpacetimeDB.Type]
    public sealed partial class StReachMapObjective : IEquatable<StReachMapObjective>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "map_id")]
        public uint MapId;

        public StReachMapObjective(
            uint MapId
        )
        {
            this.MapId = MapId;
        }

        public StReachMapObjective()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        readonly public struct BSATN : SpacetimeDB.BSATN.IReadWrite<StReachMapObjective>
        {
            internal static readonly SpacetimeDB.BSATN.U32 MapIdRW = new();

            public StReachMapObjective Read(System.IO.BinaryReader reader)
            {
                var result = new StReachMapObjective();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, StReachMapObjective value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar
            .RegisterType<StReachMapObjective>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(MapId), MapIdRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<StReachMapObjective>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"StReachMapObjective {{ MapId = {SpacetimeDB.BSATN.StringUtil.GenericToString(MapId)} }}";

        public override int GetHashCode()
        {
            return MapId.GetHashCode();
        }

        public bool Equals(StReachMapObjective that)
        {
            if (((object?)that) == null)
            {
                return false;
            }
            return MapId.Equals(that.MapId);
        }

        public override bool Equals(object? that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as StReachMapObjective;
            if (((object?)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(StReachMapObjective this_, StReachMapObjective that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(StReachMapObjective this_, StReachMapObjective that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
