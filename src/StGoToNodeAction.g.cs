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
    public sealed partial class StGoToNodeAction : IEquatable<StGoToNodeAction>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "node_id")]
        public uint NodeId;

        public StGoToNodeAction(uint NodeId)
        {
            this.NodeId = NodeId;
        }

        public StGoToNodeAction()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.StGoToNodeAction>
        {
            internal static readonly SpacetimeDB.BSATN.U32 NodeIdRW = new();
            public Types.StGoToNodeAction Read(BinaryReader reader)
            {
                var result = new Types.StGoToNodeAction();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, Types.StGoToNodeAction value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Types.StGoToNodeAction>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new(nameof(NodeId), NodeIdRW.GetAlgebraicType(registrar)),
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Types.StGoToNodeAction>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"StGoToNodeAction {{ NodeId = {SpacetimeDB.BSATN.StringUtil.GenericToString(NodeId)} }}";

        public override int GetHashCode()
        {
            return NodeId.GetHashCode();
        }

        public bool Equals(StGoToNodeAction that)
        {
            if (that is null)
            {
                return false;
            }
            return NodeId.Equals(that.NodeId);
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as SpacetimeDB.Types.StGoToNodeAction;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(StGoToNodeAction this_, StGoToNodeAction that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(StGoToNodeAction this_, StGoToNodeAction that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
