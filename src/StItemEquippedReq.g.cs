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
    public sealed partial class StItemEquippedReq : IEquatable<StItemEquippedReq>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "item_definition_id")]
        public uint ItemDefinitionId;

        public StItemEquippedReq(uint ItemDefinitionId)
        {
            this.ItemDefinitionId = ItemDefinitionId;
        }

        public StItemEquippedReq()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.StItemEquippedReq>
        {
            internal static readonly SpacetimeDB.BSATN.U32 ItemDefinitionIdRW = new();
            public Types.StItemEquippedReq Read(BinaryReader reader)
            {
                var result = new Types.StItemEquippedReq();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, Types.StItemEquippedReq value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Types.StItemEquippedReq>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new(nameof(ItemDefinitionId), ItemDefinitionIdRW.GetAlgebraicType(registrar)),
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Types.StItemEquippedReq>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"StItemEquippedReq {{ ItemDefinitionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ItemDefinitionId)} }}";

        public override int GetHashCode()
        {
            return ItemDefinitionId.GetHashCode();
        }

        public bool Equals(StItemEquippedReq that)
        {
            if (that is null)
            {
                return false;
            }
            return ItemDefinitionId.Equals(that.ItemDefinitionId);
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as SpacetimeDB.Types.StItemEquippedReq;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(StItemEquippedReq this_, StItemEquippedReq that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(StItemEquippedReq this_, StItemEquippedReq that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
