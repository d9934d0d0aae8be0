using System;
using System.Collections.Generic;
using System.Text;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    public partial record StDialogueCondition : SpacetimeDB.TaggedEnum<(
        Unit Always,
        StQuestAvailableCondition QuestAvailable,
        StQuestTurnInReadyCondition QuestTurnInReady,
        StQuestActiveCondition QuestActive
    )>, IEquatable<StDialogueCondition>
    {
        protected override System.Type EqualityContract
        {
            get {
                return typeof(StDialogueCondition);
            }
        }

        public override int GetHashCode()
        {
            return this switch
            {
                Always(var value) => value.GetHashCode(),
                QuestAvailable(var value) => value == null ? 0 : value.GetHashCode(),
                QuestTurnInReady(var value) => value == null ? 0 : value.GetHashCode(),
                QuestActive(var value) => value == null ? 0 : value.GetHashCode(),
                _ => 0,
            };
        }

        protected override bool PrintMembers(StringBuilder builder)
        {
            return base.PrintMembers(builder);
        }

        public virtual bool Equals(StDialogueCondition? other)
        {
            return other != null && base.Equals(other);
        }

        protected StDialogueCondition(StDialogueCondition original) : base(original)
        {
            
        }

        public StDialogueCondition()
        {
        }

        public sealed partial record Always(Unit Always_) : StDialogueCondition
        {
            public override string ToString()
            {
                return $"{nameof(Always)}({SpacetimeDB.BSATN.StringUtil.GenericToString(Always_)})";
            }

            protected override bool PrintMembers(StringBuilder builder)
            {
                if (base.PrintMembers(builder)) builder.Append(", ");
                builder.Append(nameof(Always_)).Append(" = ");
                builder.Append($"{Always_}");
                return true;
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    return base.GetHashCode() * -1521134295 + EqualityComparer<Unit>.Default.GetHashCode(Always_);
                }
            }

            public bool Equals(Always? other)
            {
                return other is not null && base.Equals(other) && EqualityComparer<Unit>.Default.Equals(Always_, other.Always_);
            }

            private Always(Always original) : base(original)
            {
                Always_ = original.Always_;
            }
            public void Deconstruct(out Unit Always_)
            {
                Always_ = this.Always_;
            }
        }
        public sealed partial record QuestAvailable(StQuestAvailableCondition QuestAvailable_) : StDialogueCondition
        {
            public override string ToString()
            {
                return $"{nameof(QuestAvailable)}({SpacetimeDB.BSATN.StringUtil.GenericToString(QuestAvailable_)})";
            }

            protected override bool PrintMembers(StringBuilder builder)
            {
                if (base.PrintMembers(builder)) builder.Append(", ");
                builder.Append(nameof(QuestAvailable_)).Append(" = ");
                builder.Append($"{QuestAvailable_}");
                return true;
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    return base.GetHashCode() * -1521134295 + EqualityComparer<StQuestAvailableCondition>.Default.GetHashCode(QuestAvailable_);
                }
            }

            public bool Equals(QuestAvailable? other)
            {
                return other is not null && base.Equals(other) && EqualityComparer<StQuestAvailableCondition>.Default.Equals(QuestAvailable_, other.QuestAvailable_);
            }

            private QuestAvailable(QuestAvailable original) : base(original)
            {
                QuestAvailable_ = original.QuestAvailable_;
            }
            public void Deconstruct(out StQuestAvailableCondition QuestAvailable_)
            {
                QuestAvailable_ = this.QuestAvailable_;
            }
        }
        public sealed partial record QuestTurnInReady(StQuestTurnInReadyCondition QuestTurnInReady_) : StDialogueCondition
        {
            public override string ToString()
            {
                return $"{nameof(QuestTurnInReady)}({SpacetimeDB.BSATN.StringUtil.GenericToString(QuestTurnInReady_)})";
            }

            protected override bool PrintMembers(StringBuilder builder)
            {
                if (base.PrintMembers(builder)) builder.Append(", ");
                builder.Append(nameof(QuestTurnInReady_)).Append(" = ");
                builder.Append($"{QuestTurnInReady_}");
                return true;
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    return base.GetHashCode() * -1521134295 + EqualityComparer<StQuestTurnInReadyCondition>.Default.GetHashCode(QuestTurnInReady_);
                }
            }

            public bool Equals(QuestTurnInReady? other)
            {
                return other is not null && base.Equals(other) && EqualityComparer<StQuestTurnInReadyCondition>.Default.Equals(QuestTurnInReady_, other.QuestTurnInReady_);
            }

            private QuestTurnInReady(QuestTurnInReady original) : base(original)
            {
                QuestTurnInReady_ = original.QuestTurnInReady_;
            }
            public void Deconstruct(out StQuestTurnInReadyCondition QuestTurnInReady_)
            {
                QuestTurnInReady_ = this.QuestTurnInReady_;
            }
        }
        public sealed partial record QuestActive(StQuestActiveCondition QuestActive_) : StDialogueCondition
        {
            public override string ToString()
            {
                return $"{nameof(QuestActive)}({SpacetimeDB.BSATN.StringUtil.GenericToString(QuestActive_)})";
            }

            protected override bool PrintMembers(StringBuilder builder)
            {
                if (base.PrintMembers(builder)) builder.Append(", ");
                builder.Append(nameof(QuestActive_)).Append(" = ");
                builder.Append($"{QuestActive_}");
                return true;
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    return base.GetHashCode() * -1521134295 + EqualityComparer<StQuestActiveCondition>.Default.GetHashCode(QuestActive_);
                }
            }

            public bool Equals(QuestActive? other)
            {
                return other is not null && base.Equals(other) && EqualityComparer<StQuestActiveCondition>.Default.Equals(QuestActive_, other.QuestActive_);
            }

            private QuestActive(QuestActive original) : base(original)
            {
                QuestActive_ = original.QuestActive_;
            }
            public void Deconstruct(out StQuestActiveCondition QuestActive_)
            {
                QuestActive_ = this.QuestActive_;
            }
        }

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.StDialogueCondition>
        {
            internal static readonly SpacetimeDB.Unit.BSATN AlwaysRW = new();
            internal static readonly SpacetimeDB.Types.StQuestAvailableCondition.BSATN QuestAvailableRW = new();
            internal static readonly SpacetimeDB.Types.StQuestTurnInReadyCondition.BSATN QuestTurnInReadyRW = new();
            internal static readonly SpacetimeDB.Types.StQuestActiveCondition.BSATN QuestActiveRW = new();

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<SpacetimeDB.Types.StDialogueCondition>(_ => new SpacetimeDB.BSATN.AlgebraicType.Sum(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Always), AlwaysRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(QuestAvailable), QuestAvailableRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(QuestTurnInReady), QuestTurnInReadyRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(QuestActive), QuestActiveRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.StDialogueCondition>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }

}
