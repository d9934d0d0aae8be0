using System.Runtime.Serialization;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class StQuestTurnInReadyCondition : System.IEquatable<StQuestTurnInReadyCondition>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "quest_id")]
        public uint QuestId;

        public StQuestTurnInReadyCondition(
            uint QuestId
        )
        {
            this.QuestId = QuestId;
        }

        public StQuestTurnInReadyCondition()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"StQuestTurnInReadyCondition {{ QuestId = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestId)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<StQuestTurnInReadyCondition>
        {
            internal static readonly SpacetimeDB.BSATN.U32 QuestIdRW = new();

            public StQuestTurnInReadyCondition Read(System.IO.BinaryReader reader)
            {
                var result = new StQuestTurnInReadyCondition();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, StQuestTurnInReadyCondition value)
            {
                value.WriteFields(writer);
            }

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<StQuestTurnInReadyCondition>(typeRef => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(QuestId), QuestIdRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<StQuestTurnInReadyCondition>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override int GetHashCode()
        {
            return QuestId.GetHashCode();
        }

        public bool Equals(StQuestTurnInReadyCondition that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            return QuestId.Equals(that.QuestId);
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as StQuestTurnInReadyCondition;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(StQuestTurnInReadyCondition this_, StQuestTurnInReadyCondition that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(StQuestTurnInReadyCondition this_, StQuestTurnInReadyCondition that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
