#nullable enable
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class StDeliverItemObjective : IEquatable<StDeliverItemObjective>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "item_definition_id")]
        public uint ItemDefinitionId;
        [DataMember(Name = "count")]
        public uint Count;
        
        public StDeliverItemObjective(
            uint ItemDefinitionId,
            uint Count
        )
        {
            this.ItemDefinitionId = ItemDefinitionId;
            this.Count = Count;
        }
        
        public StDeliverItemObjective()
        {
        }
        
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        
        public override string ToString() =>
        $"StDeliverItemObjective {{ ItemDefinitionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ItemDefinitionId)}, Count = {SpacetimeDB.BSATN.StringUtil.GenericToString(Count)} }}";
        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<StDeliverItemObjective>
        {
            internal static readonly SpacetimeDB.BSATN.U32 ItemDefinitionIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 CountRW = new();
            
            public StDeliverItemObjective Read(BinaryReader reader)
            {
                var value = new StDeliverItemObjective();
                value.ReadFields(reader);
                return value;
            }
            
            public void Write(BinaryWriter writer, StDeliverItemObjective value)
            {
                value.WriteFields(writer);
            }
            
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<StDeliverItemObjective>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(ItemDefinitionId), ItemDefinitionIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Count), CountRW.GetAlgebraicType(registrar))
            }));
            
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<StDeliverItemObjective>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
        
        public override int GetHashCode()
        {
            return ItemDefinitionId.GetHashCode() ^ Count.GetHashCode();
        }
        
        public bool Equals(StDeliverItemObjective? that)
        {
            if (((object?)that) == null)
            {
                return false;
            }
            return ItemDefinitionId.Equals(that.ItemDefinitionId) & Count.Equals(that.Count);
        }
        
        public override bool Equals(object? that)
        {
            if (that is null)
            {
                return false;
            }
            var that_ = that as StDeliverItemObjective;
            if (((object?)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }
        
        public static bool operator ==(StDeliverItemObjective? this_, StDeliverItemObjective? that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        
        public static bool operator !=(StDeliverItemObjective? this_, StDeliverItemObjective? that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
