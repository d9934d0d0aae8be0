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
    public sealed partial class StDungeonClearedReq : IEquatable<StDungeonClearedReq>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "dungeon_id")]
        public uint DungeonId;

        public StDungeonClearedReq(uint DungeonId)
        {
            this.DungeonId = DungeonId;
        }

        public StDungeonClearedReq()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.StDungeonClearedReq>
        {
            internal static readonly SpacetimeDB.BSATN.U32 DungeonIdRW = new();
            public Types.StDungeonClearedReq Read(BinaryReader reader)
            {
                var result = new Types.StDungeonClearedReq();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, Types.StDungeonClearedReq value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Types.StDungeonClearedReq>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new(nameof(DungeonId), DungeonIdRW.GetAlgebraicType(registrar)),
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Types.StDungeonClearedReq>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"StDungeonClearedReq {{ DungeonId = {SpacetimeDB.BSATN.StringUtil.GenericToString(DungeonId)} }}";

        public override int GetHashCode()
        {
            return DungeonId.GetHashCode();
        }

        public bool Equals(StDungeonClearedReq that)
        {
            if (that is null)
            {
                return false;
            }
            return DungeonId.Equals(that.DungeonId);
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as SpacetimeDB.Types.StDungeonClearedReq;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(StDungeonClearedReq this_, StDungeonClearedReq that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(StDungeonClearedReq this_, StDungeonClearedReq that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
