using System;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [DataContract]
    [SpacetimeDB.Type]
    public sealed partial class StTalkToNpcObjective : IEquatable<StTalkToNpcObjective>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "npc_id")]
        public uint NpcId;

        public StTalkToNpcObjective(
            uint NpcId
        )
        {
            this.NpcId = NpcId;
        }

        public StTalkToNpcObjective()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        readonly public struct BSATN : SpacetimeDB.BSATN.IReadWrite<StTalkToNpcObjective>
        {
            internal static readonly SpacetimeDB.BSATN.U32 NpcIdRW = new();

            public StTalkToNpcObjective Read(System.IO.BinaryReader reader)
            {
                var result = new StTalkToNpcObjective();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, StTalkToNpcObjective value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar
            .RegisterType<StTalkToNpcObjective>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(NpcId), NpcIdRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<StTalkToNpcObjective>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"StTalkToNpcObjective {{ NpcId = {SpacetimeDB.BSATN.StringUtil.GenericToString(NpcId)} }}";

        public override int GetHashCode()
        {
            return NpcId.GetHashCode();
        }

        public bool Equals(StTalkToNpcObjective that)
        {
            if (((object?)that) == null)
            {
                return false;
            }
            return NpcId.Equals(that.NpcId);
        }

        public override bool Equals(object? that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as StTalkToNpcObjective;
            if (((object?)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(StTalkToNpcObjective this_, StTalkToNpcObjective that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(StTalkToNpcObjective this_, StTalkToNpcObjective that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
