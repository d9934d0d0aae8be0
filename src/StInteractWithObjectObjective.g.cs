using System;
using System.Numerics;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;
namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class StInteractWithObjectObjective : IEquatable<StInteractWithObjectObjective>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "object_id")]
        public uint ObjectId;

        public StInteractWithObjectObjective(uint ObjectId)
        {
            this.ObjectId = ObjectId;
        }

        public StInteractWithObjectObjective()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.StInteractWithObjectObjective>
        {
            internal static readonly SpacetimeDB.BSATN.U32 ObjectIdRW = new();
            public Types.StInteractWithObjectObjective Read(BinaryReader reader)
            {
                var result = new Types.StInteractWithObjectObjective();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, Types.StInteractWithObjectObjective value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Types.StInteractWithObjectObjective>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new(nameof(ObjectId), ObjectIdRW.GetAlgebraicType(registrar)),
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Types.StInteractWithObjectObjective>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"StInteractWithObjectObjective {{ ObjectId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ObjectId)} }}";

        public override int GetHashCode()
        {
            return ObjectId.GetHashCode();
        }

        public bool Equals(StInteractWithObjectObjective that)
        {
            if (that is null)
            {
                return false;
            }
            return ObjectId.Equals(that.ObjectId);
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as SpacetimeDB.Types.StInteractWithObjectObjective;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(StInteractWithObjectObjective this_, StInteractWithObjectObjective that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(StInteractWithObjectObjective this_, StInteractWithObjectObjective that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
