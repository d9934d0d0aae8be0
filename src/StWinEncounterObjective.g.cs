using System;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [DataContract]
    [SpacetimeDB.Type]
    public sealed partial class StWinEncounterObjective : IEquatable<StWinEncounterObjective>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "encounter_id")]
        public uint EncounterId;

        public StWinEncounterObjective(
            uint EncounterId
        )
        {
            this.EncounterId = EncounterId;
        }

        public StWinEncounterObjective()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        readonly public struct BSATN : SpacetimeDB.BSATN.IReadWrite<StWinEncounterObjective>
        {
            internal static readonly SpacetimeDB.BSATN.U32 EncounterIdRW = new();

            public StWinEncounterObjective Read(System.IO.BinaryReader reader)
            {
                var result = new StWinEncounterObjective();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, StWinEncounterObjective value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar
            .RegisterType<StWinEncounterObjective>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(EncounterId), EncounterIdRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<StWinEncounterObjective>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"StWinEncounterObjective {{ EncounterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(EncounterId)} }}";

        public override int GetHashCode()
        {
            return EncounterId.GetHashCode();
        }

        public bool Equals(StWinEncounterObjective that)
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
            var that_ = that as StWinEncounterObjective;
            if (((object?)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(StWinEncounterObjective this_, StWinEncounterObjective that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(StWinEncounterObjective this_, StWinEncounterObjective that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
