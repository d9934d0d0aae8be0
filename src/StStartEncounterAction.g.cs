using System;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [DataContract]
    [SpacetimeDB.Type]
    public sealed partial class StStartEncounterAction : IEquatable<StStartEncounterAction>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "encounter_id")]
        public uint EncounterId;

        public StStartEncounterAction(
            uint EncounterId
        )
        {
            this.EncounterId = EncounterId;
        }

        public StStartEncounterAction()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        readonly public struct BSATN : SpacetimeDB.BSATN.IReadWrite<StStartEncounterAction>
        {
            internal static readonly SpacetimeDB.BSATN.U32 EncounterIdRW = new();

            public StStartEncounterAction Read(System.IO.BinaryReader reader)
            {
                var result = new StStartEncounterAction();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, StStartEncounterAction value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar
            .RegisterType<StStartEncounterAction>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(EncounterId), EncounterIdRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<StStartEncounterAction>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"StStartEncounterAction {{ EncounterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(EncounterId)} }}";

        public override int GetHashCode()
        {
            return EncounterId.GetHashCode();
        }

        public bool Equals(StStartEncounterAction that)
        {
            if (((object?)that) == null)
            {
                return false;
            }
            return EncounterId.Equals(that.EncounterId);
        }

        public override bool Equals(object? that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as StStartEncounterAction;
            if (((object?)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(StStartEncounterAction this_, StStartEncounterAction that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(StStartEncounterAction this_, StStartEncounterAction that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
