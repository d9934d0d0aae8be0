using System;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [DataContract]
    [SpacetimeDB.Type]
    public sealed partial class StStepOnCellObjective : IEquatable<StStepOnCellObjective>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "x")]
        public int X;
        [DataMember(Name = "y")]
        public int Y;

        public StStepOnCellObjective(
            uint MapId,
            int X,
            int Y
        )
        {
            this.MapId = MapId;
            this.X = X;
            this.Y = Y;
        }

        public StStepOnCellObjective()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        readonly public struct BSATN : SpacetimeDB.BSATN.IReadWrite<StStepOnCellObjective>
        {
            internal static readonly SpacetimeDB.BSATN.U32 MapIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 XRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 YRW = new();

            public StStepOnCellObjective Read(System.IO.BinaryReader reader)
            {
                var result = new StStepOnCellObjective();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, StStepOnCellObjective value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar
            .RegisterType<StStepOnCellObjective>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(MapId), MapIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(X), XRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Y), YRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<StStepOnCellObjective>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"StStepOnCellObjective {{ MapId = {SpacetimeDB.BSATN.StringUtil.GenericToString(MapId)}, X = {SpacetimeDB.BSATN.StringUtil.GenericToString(X)}, Y = {SpacetimeDB.BSATN.StringUtil.GenericToString(Y)} }}";

        public override int GetHashCode()
        {
            var hashCode = MapId.GetHashCode();
            hashCode = hashCode ^ X.GetHashCode();
            hashCode = hashCode ^ Y.GetHashCode();
            return hashCode;
        }

        public bool Equals(StStepOnCellObjective that)
        {
            if (((object?)that) == null)
            {
                return false;
            }
            return MapId.Equals(that.MapId) && X.Equals(that.X) && Y.Equals(that.Y);
        }

        public override bool Equals(object? that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as StStepOnCellObjective;
            if (((object?)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(StStepOnCellObjective this_, StStepOnCellObjective that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(StStepOnCellObjective this_, StStepOnCellObjective that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
