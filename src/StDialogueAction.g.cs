using System;
using System.Collections.Generic;
using System.Text;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    public partial record StDialogueAction : SpacetimeDB.TaggedEnum<(
        StGoToNodeAction GoToNode,
        StAcceptQuestAction AcceptQuest,
        StCompleteQuestAction CompleteQuest,
        Unit Close,
        Unit OpenShop,
        StStartEncounterAction StartEncounter
    )>, IEquatable<StDialogueAction>
    {
        protected override System.Type EqualityContract
        {
            get
            {
                return typeof(StDialogueAction);
            }
        }

        public override int GetHashCode()
        {
            return this switch
            {
                GoToNode(var value) => value == null ? 0 : value.GetHashCode(),
                AcceptQuest(var value) => value == null ? 0 : value.GetHashCode(),
                CompleteQuest(var value) => value == null ? 0 : value.GetHashCode(),
                Close(var value) => value.GetHashCode(),
                OpenShop(var value) => value.GetHashCode(),
                StartEncounter(var value) => value == null ? 0 : value.GetHashCode(),
                _ => 0,
            };
        }

        protected override bool PrintMembers(StringBuilder builder)
        {
            return base.PrintMembers(builder);
        }

        public virtual bool Equals(StDialogueAction? other)
        {
            return other != null && base.Equals(other);
        }

        protected StDialogueAction(StDialogueAction original) : base(original)
        {
            
        }

        public StDialogueAction()
        {
        }

        public sealed partial record GoToNode(StGoToNodeAction GoToNode_) : StDialogueAction
        {
            public override string ToString()
            {
                return $"{nameof(GoToNode)}({SpacetimeDB.BSATN.StringUtil.GenericToString(GoToNode_)})";
            }

            protected override bool PrintMembers(StringBuilder builder)
            {
                if (base.PrintMembers(builder)) builder.Append(", ");
                builder.Append(nameof(GoToNode_)).Append(" = ");
                builder.Append($"{GoToNode_}");
                return true;
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    return base.GetHashCode() * -1521134295 + EqualityComparer<StGoToNodeAction>.Default.GetHashCode(GoToNode_);
                }
            }

            public bool Equals(GoToNode? other)
            {
                return other is not null && base.Equals(other) && EqualityComparer<StGoToNodeAction>.Default.Equals(GoToNode_, other.GoToNode_);
            }

            private GoToNode(GoToNode original) : base(original)
            {
                GoToNode_ = original.GoToNode_;
            }
            public void Deconstruct(out StGoToNodeAction GoToNode_)
            {
                GoToNode_ = this.GoToNode_;
            }
        }
        public sealed partial record AcceptQuest(StAcceptQuestAction AcceptQuest_) : StDialogueAction
        {
            public override string ToString()
            {
                return $"{nameof(AcceptQuest)}({SpacetimeDB.BSATN.StringUtil.GenericToString(AcceptQuest_)})";
            }

            protected override bool PrintMembers(StringBuilder builder)
            {
                if (base.PrintMembers(builder)) builder.Append(", ");
                builder.Append(nameof(AcceptQuest_)).Append(" = ");
                builder.Append($"{AcceptQuest_}");
                return true;
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    return base.GetHashCode() * -1521134295 + EqualityComparer<StAcceptQuestAction>.Default.GetHashCode(AcceptQuest_);
                }
            }

            public bool Equals(AcceptQuest? other)
            {
                return other is not null && base.Equals(other) && EqualityComparer<StAcceptQuestAction>.Default.Equals(AcceptQuest_, other.AcceptQuest_);
            }

            private AcceptQuest(AcceptQuest original) : base(original)
            {
                AcceptQuest_ = original.AcceptQuest_;
            }
            public void Deconstruct(out StAcceptQuestAction AcceptQuest_)
            {
                AcceptQuest_ = this.AcceptQuest_;
            }
        }
        public sealed partial record CompleteQuest(StCompleteQuestAction CompleteQuest_) : StDialogueAction
        {
            public override string ToString()
            {
                return $"{nameof(CompleteQuest)}({SpacetimeDB.BSATN.StringUtil.GenericToString(CompleteQuest_)})";
            }

            protected override bool PrintMembers(StringBuilder builder)
            {
                if (base.PrintMembers(builder)) builder.Append(", ");
                builder.Append(nameof(CompleteQuest_)).Append(" = ");
                builder.Append($"{CompleteQuest_}");
                return true;
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    return base.GetHashCode() * -1521134295 + EqualityComparer<StCompleteQuestAction>.Default.GetHashCode(CompleteQuest_);
                }
            }

            public bool Equals(CompleteQuest? other)
            {
                return other is not null && base.Equals(other) && EqualityComparer<StCompleteQuestAction>.Default.Equals(CompleteQuest_, other.CompleteQuest_);
            }

            private CompleteQuest(CompleteQuest original) : base(original)
            {
                CompleteQuest_ = original.CompleteQuest_;
            }
            public void Deconstruct(out StCompleteQuestAction CompleteQuest_)
            {
                CompleteQuest_ = this.CompleteQuest_;
            }
        }
        public sealed partial record Close(Unit Close_) : StDialogueAction
        {
            public override string ToString()
            {
                return $"{nameof(Close)}({SpacetimeDB.BSATN.StringUtil.GenericToString(Close_)})";
            }

            protected override bool PrintMembers(StringBuilder builder)
            {
                if (base.PrintMembers(builder)) builder.Append(", ");
                builder.Append(nameof(Close_)).Append(" = ");
                builder.Append($"{Close_}");
                return true;
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    return base.GetHashCode() * -1521134295 + EqualityComparer<Unit>.Default.GetHashCode(Close_);
                }
            }

            public bool Equals(Close? other)
            {
                return other is not null && base.Equals(other) && EqualityComparer<Unit>.Default.Equals(Close_, other.Close_);
            }

            private Close(Close original) : base(original)
            {
                Close_ = original.Close_;
            }
            public void Deconstruct(out Unit Close_)
            {
                Close_ = this.Close_;
            }
        }
        public sealed partial record OpenShop(Unit OpenShop_) : StDialogueAction
        {
            public override string ToString()
            {
                return $"{nameof(OpenShop)}({SpacetimeDB.BSATN.StringUtil.GenericToString(OpenShop_)})";
            }

            protected override bool PrintMembers(StringBuilder builder)
            {
                if (base.PrintMembers(builder)) builder.Append(", ");
                builder.Append(nameof(OpenShop_)).Append(" = ");
                builder.Append($"{OpenShop_}");
                return true;
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    return base.GetHashCode() * -1521134295 + EqualityComparer<Unit>.Default.GetHashCode(OpenShop_);
                }
            }

            public bool Equals(OpenShop? other)
            {
                return other is not null && base.Equals(other) && EqualityComparer<Unit>.Default.Equals(OpenShop_, other.OpenShop_);
            }

            private OpenShop(OpenShop original) : base(original)
            {
                OpenShop_ = original.OpenShop_;
            }
            public void Deconstruct(out Unit OpenShop_)
            {
                OpenShop_ = this.OpenShop_;
            }
        }
        public sealed partial record StartEncounter(StStartEncounterAction StartEncounter_) : StDialogueAction
        {
            public override string ToString()
            {
                return $"{nameof(StartEncounter)}({SpacetimeDB.BSATN.StringUtil.GenericToString(StartEncounter_)})";
            }

            protected override bool PrintMembers(StringBuilder builder)
            {
                if (base.PrintMembers(builder)) builder.Append(", ");
                builder.Append(nameof(StartEncounter_)).Append(" = ");
                builder.Append($"{StartEncounter_}");
                return true;
            }

            public override int GetHashCode()
            {
                unchecked
                {
                    return base.GetHashCode() * -1521134295 + EqualityComparer<StStartEncounterAction>.Default.GetHashCode(StartEncounter_);
                }
            }

            public bool Equals(StartEncounter? other)
            {
                return other is not null && base.Equals(other) && EqualityComparer<StStartEncounterAction>.Default.Equals(StartEncounter_, other.StartEncounter_);
            }

            private StartEncounter(StartEncounter original) : base(original)
            {
                StartEncounter_ = original.StartEncounter_;
            }
            public void Deconstruct(out StStartEncounterAction StartEncounter_)
            {
                StartEncounter_ = this.StartEncounter_;
            }
        }

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.StDialogueAction>
        {
            internal static readonly SpacetimeDB.Types.StGoToNodeAction.BSATN GoToNodeRW = new();
            internal static readonly SpacetimeDB.Types.StAcceptQuestAction.BSATN AcceptQuestRW = new();
            internal static readonly SpacetimeDB.Types.StCompleteQuestAction.BSATN CompleteQuestRW = new();
            internal static readonly SpacetimeDB.Unit.BSATN CloseRW = new();
            internal static readonly SpacetimeDB.Unit.BSATN OpenShopRW = new();
            internal static readonly SpacetimeDB.Types.StStartEncounterAction.BSATN StartEncounterRW = new();

            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<SpacetimeDB.Types.StDialogueAction>(_ => new SpacetimeDB.BSATN.AlgebraicType.Sum(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(GoToNode), GoToNodeRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(AcceptQuest), AcceptQuestRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CompleteQuest), CompleteQuestRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Close), CloseRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(OpenShop), OpenShopRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(StartEncounter), StartEncounterRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.StDialogueAction>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }

}
