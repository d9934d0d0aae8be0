#nullable enable
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class StClearDungeonObjective : IEquatable<StClearDungeonObjective>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "dungeon_id")]
        public uint DungeonId;
        
        public StClearDungeonObjective(
            uint DungeonId
        )
        {
            this.DungeonId = DungeonId;
        }
        
        public StClearDungeonObjective()
        {
        }
        
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        
        public override string ToString() =>
        $"StClearDungeonObjective {{ DungeonId = {SpacetimeDB.BSATN.StringUtil.GenericToString(DungeonId)} }}";
        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<StClearDungeonObjective>
        {
            internal static readonly SpacetimeDB.BSATN.U32 DungeonIdRW = new();
            
            public StClearDungeonObjective Read(BinaryReader reader)
            {
                var value = new StClearDungeonObjective();
                value.ReadFields(reader);
                return value;
            }
            
            public void Write(BinaryWriter writer, StClearDungeonObjective value)
            {
                value.WriteFields(writer);
            }
            
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<StClearDungeonObjective>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(DungeonId), DungeonIdRW.GetAlgebraicType(registrar))
            }));
            
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<StClearDungeonObjective>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
        
        public override int GetHashCode()
        {
            return DungeonId.GetHashCode();
        }
        
        public bool Equals(StClearDungeonObjective? that)
        {
            if (((object?)that) == null)
            {
                return false;
            }
            return DungeonId.Equals(that.DungeonId);
        }
        
        public override bool Equals(object? that)
        {
            if (that is null)
            {
                return false;
            }
            var that_ = that as StClearDungeonObjective;
            if (((object?)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }
        
        public static bool operator ==(StClearDungeonObjective? this_, StClearDungeonObjective? that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        
        public static bool operator !=(StClearDungeonObjective? this_, StClearDungeonObjective? that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
