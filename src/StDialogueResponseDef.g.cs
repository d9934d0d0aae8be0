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
    public sealed partial class StDialogueResponseDef : IEquatable<StDialogueResponseDef>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "text_key")]
        public string TextKey;
        [DataMember(Name = "action")]
        public Types.StDialogueAction Action;
        [DataMember(Name = "condition")]
        public Types.StDialogueCondition Condition;

        public StDialogueResponseDef(string TextKey, Types.StDialogueAction Action, Types.StDialogueCondition Condition)
        {
            this.TextKey = TextKey;
            this.Action = Action;
            this.Condition = Condition;
        }

        public StDialogueResponseDef()
        {
            TextKey = "";
            Action = null!;
            Condition = null!;
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.StDialogueResponseDef>
        {
            internal static readonly SpacetimeDB.BSATN.String TextKeyRW = new();
            internal static readonly SpacetimeDB.Types.StDialogueAction.BSATN ActionRW = new();
            internal static readonly SpacetimeDB.Types.StDialogueCondition.BSATN ConditionRW = new();
            public Types.StDialogueResponseDef Read(BinaryReader reader)
            {
                var result = new Types.StDialogueResponseDef();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, Types.StDialogueResponseDef value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Types.StDialogueResponseDef>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new(nameof(TextKey), TextKeyRW.GetAlgebraicType(registrar)),
                new(nameof(Action), ActionRW.GetAlgebraicType(registrar)),
                new(nameof(Condition), ConditionRW.GetAlgebraicType(registrar)),
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Types.StDialogueResponseDef>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"StDialogueResponseDef {{ TextKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(TextKey)}, Action = {SpacetimeDB.BSATN.StringUtil.GenericToString(Action)}, Condition = {SpacetimeDB.BSATN.StringUtil.GenericToString(Condition)} }}";

        public override int GetHashCode()
        {
            return (TextKey == null ? 0 : TextKey.GetHashCode()) ^ (Action == null ? 0 : Action.GetHashCode()) ^ (Condition == null ? 0 : Condition.GetHashCode());
        }

        public bool Equals(StDialogueResponseDef that)
        {
            if (that is null)
            {
                return false;
            }
            return (TextKey == null ? that.TextKey == null : TextKey.Equals(that.TextKey)) && (Action == null ? that.Action == null : Action.Equals(that.Action)) && (Condition == null ? that.Condition == null : Condition.Equals(that.Condition));
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as SpacetimeDB.Types.StDialogueResponseDef;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(StDialogueResponseDef this_, StDialogueResponseDef that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(StDialogueResponseDef this_, StDialogueResponseDef that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
