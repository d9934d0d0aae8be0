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
    public sealed partial class StEncounterMob : IEquatable<StEncounterMob>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "mob_definition_id")]
        public uint MobDefinitionId;
        [DataMember(Name = "count")]
        public uint Count;

        public StEncounterMob(uint MobDefinitionId, uint Count)
        {
            this.MobDefinitionId = MobDefinitionId;
            this.Count = Count;
        }

        public StEncounterMob()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.StEncounterMob>
        {
            internal static readonly SpacetimeDB.BSATN.U32 MobDefinitionIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 CountRW = new();
            public Types.StEncounterMob Read(BinaryReader reader)
            {
                var result = new Types.StEncounterMob();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, Types.StEncounterMob value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Types.StEncounterMob>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new(nameof(MobDefinitionId), MobDefinitionIdRW.GetAlgebraicType(registrar)),
                new(nameof(Count), CountRW.GetAlgebraicType(registrar)),
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Types.StEncounterMob>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"StEncounterMob {{ MobDefinitionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(MobDefinitionId)}, Count = {SpacetimeDB.BSATN.StringUtil.GenericToString(Count)} }}";

        public override int GetHashCode()
        {
            return MobDefinitionId.GetHashCode() ^ Count.GetHashCode();
        }

        public bool Equals(StEncounterMob that)
        {
            if (that is null)
            {
                return false;
            }
            return MobDefinitionId.Equals(that.MobDefinitionId) && Count.Equals(that.Count);
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as SpacetimeDB.Types.StEncounterMob;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(StEncounterMob this_, StEncounterMob that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(StEncounterMob this_, StEncounterMob that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
