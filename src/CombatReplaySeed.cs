using System;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    [DataContract]
    [SpacetimeDB.Type]
    public sealed partial class CombatReplaySeed : SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<CombatReplaySeed>
    {
        [DataMember(Name = "combat_id")]
        public ulong CombatId;
        [DataMember(Name = "initial_seed")]
        public ulong InitialSeed;

        public CombatReplaySeed(
            ulong CombatId,
            ulong InitialSeed
        )
        {
            this.CombatId = CombatId;
            this.InitialSeed = InitialSeed;
        }

        public CombatReplaySeed()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatReplaySeed>
        {
            internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 InitialSeedRW = new();

            public CombatReplaySeed Read(System.IO.BinaryReader reader) => new CombatReplaySeed
            {
                CombatId = CombatIdRW.Read(reader),
                InitialSeed = InitialSeedRW.Read(reader),
            };

            public void Write(System.IO.BinaryWriter writer, CombatReplaySeed value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CombatReplaySeed>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new("CombatId", CombatIdRW.GetAlgebraicType(registrar)),
                new("InitialSeed", InitialSeedRW.GetAlgebraicType(registrar)),
            }));

            AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatReplaySeed>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"CombatReplaySeed {{ CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, InitialSeed = {SpacetimeDB.BSATN.StringUtil.GenericToString(InitialSeed)} }}";

        public override int GetHashCode()
        {
            int hashCode = CombatId.GetHashCode();
            hashCode = hashCode ^ InitialSeed.GetHashCode();
            return hashCode;
        }

        public bool Equals(CombatReplaySeed that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            var CombatIdEqual = this.CombatId.Equals(that.CombatId);
            var InitialSeedEqual = this.InitialSeed.Equals(that.InitialSeed);
            return CombatIdEqual && InitialSeedEqual;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CombatReplaySeed;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(CombatReplaySeed this_, CombatReplaySeed that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CombatReplaySeed this_, CombatReplaySeed that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
