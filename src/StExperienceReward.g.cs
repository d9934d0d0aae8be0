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
    public sealed partial class StExperienceReward : IEquatable<StExperienceReward>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "amount")]
        public ulong Amount;

        public StExperienceReward(ulong Amount)
        {
            this.Amount = Amount;
        }

        public StExperienceReward()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.StExperienceReward>
        {
            internal static readonly SpacetimeDB.BSATN.U64 AmountRW = new();
            public Types.StExperienceReward Read(BinaryReader reader)
            {
                var result = new Types.StExperienceReward();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, Types.StExperienceReward value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Types.StExperienceReward>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new(nameof(Amount), AmountRW.GetAlgebraicType(registrar)),
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Types.StExperienceReward>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"StExperienceReward {{ Amount = {SpacetimeDB.BSATN.StringUtil.GenericToString(Amount)} }}";

        public override int GetHashCode()
        {
            return Amount.GetHashCode();
        }

        public bool Equals(StExperienceReward that)
        {
            if (that is null)
            {
                return false;
            }
            return Amount.Equals(that.Amount);
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as SpacetimeDB.Types.StExperienceReward;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(StExperienceReward this_, StExperienceReward that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(StExperienceReward this_, StExperienceReward that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
