/*
 * Holds one quest definition record and converts it to and from BSATN binary form. The class gives
 * value semantics: equality and hashing cover every field, and lists are compared element by
 * element in order. Its nested BSATN struct is the serializer returned by GetSerializer. Read
 * builds a default instance and fills it through ReadFields, Write emits through WriteFields, and
 * GetAlgebraicType registers a product type whose element order follows the field declarations.
 * Nested quest types join in through their own Equals, GetHashCode and BSATN handlers.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [System.Runtime.Serialization.DataContract]
    public sealed partial class QuestDefinitionEntity : IEquatable<QuestDefinitionEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        /// <summary>
        /// The DataMember names give snake_case keys for data-contract serializers, while the BSATN
        /// element names come from the C# field names through nameof in GetAlgebraicType.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "id")]
        public uint Id;
        [System.Runtime.Serialization.DataMember(Name = "name_key")]
        public string NameKey;
        [System.Runtime.Serialization.DataMember(Name = "desc_key")]
        public string DescKey;
        /// <summary>
        /// Objectives, requirements and rewards are ordered lists: both Equals and GetHashCode
        /// depend on element order, so reordering entries changes equality and the hash.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "objectives")]
        public System.Collections.Generic.List<StQuestObjectiveDef> Objectives;
        [System.Runtime.Serialization.DataMember(Name = "requirements")]
        public System.Collections.Generic.List<StQuestRequirement> Requirements;
        [System.Runtime.Serialization.DataMember(Name = "rewards")]
        public System.Collections.Generic.List<StQuestReward> Rewards;
        [System.Runtime.Serialization.DataMember(Name = "completion_trigger")]
        public StQuestCompletionTrigger CompletionTrigger;
        [System.Runtime.Serialization.DataMember(Name = "can_cancel")]
        public bool CanCancel;
        [System.Runtime.Serialization.DataMember(Name = "repeatable")]
        public bool Repeatable;
        [System.Runtime.Serialization.DataMember(Name = "chain_unlocks")]
        public System.Collections.Generic.List<uint> ChainUnlocks;

        /// <summary>
        /// Stores each argument as given, and lists are kept by reference. Later changes to a list
        /// that was passed in show through this instance and alter its equality and hash.
        /// </summary>
        public QuestDefinitionEntity(
            uint Id,
            string NameKey,
            string DescKey,
            System.Collections.Generic.List<StQuestObjectiveDef> Objectives,
            System.Collections.Generic.List<StQuestRequirement> Requirements,
            System.Collections.Generic.List<StQuestReward> Rewards,
            StQuestCompletionTrigger CompletionTrigger,
            bool CanCancel,
            bool Repeatable,
            System.Collections.Generic.List<uint> ChainUnlocks
        )
        {
            this.Id = Id;
            this.NameKey = NameKey;
            this.DescKey = DescKey;
            this.Objectives = Objectives;
            this.Requirements = Requirements;
            this.Rewards = Rewards;
            this.CompletionTrigger = CompletionTrigger;
            this.CanCancel = CanCancel;
            this.Repeatable = Repeatable;
            this.ChainUnlocks = ChainUnlocks;
        }
        /// <summary>
        /// Gives non-null empty strings and lists, so a fresh instance can be filled field by field
        /// as BSATN.Read does.
        /// </summary>
        public QuestDefinitionEntity()
        {
            NameKey = "";
            DescKey = "";
            Objectives = new();
            Requirements = new();
            Rewards = new();
            // CompletionTrigger stays null until it is assigned or read; the null-forgiving
            // operator only quiets nullable analysis and creates no value.
            CompletionTrigger = null!;
            ChainUnlocks = new();
        }

        /// <summary>
        /// The BSATN struct keeps its per-field handlers in static fields, so each new instance
        /// carries no state of its own.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
		public override string ToString() =>
			$"QuestDefinitionEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, NameKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(NameKey)}, DescKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(DescKey)}, Objectives = {SpacetimeDB.BSATN.StringUtil.GenericToString(Objectives)}, Requirements = {SpacetimeDB.BSATN.StringUtil.GenericToString(Requirements)}, Rewards = {SpacetimeDB.BSATN.StringUtil.GenericToString(Rewards)}, CompletionTrigger = {SpacetimeDB.BSATN.StringUtil.GenericToString(CompletionTrigger)}, CanCancel = {SpacetimeDB.BSATN.StringUtil.GenericToString(CanCancel)}, Repeatable = {SpacetimeDB.BSATN.StringUtil.GenericToString(Repeatable)}, ChainUnlocks = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChainUnlocks)} }}";

        /// <summary>
        /// Combines field hashes with XOR. Each list is first folded in order through
        /// System.HashCode, so its hash depends on element order, and a null list adds nothing.
        /// Null strings, a null trigger and null list entries count as 0. Equal instances give
        /// equal hashes because Equals compares exactly these fields.
        /// </summary>
        public override int GetHashCode()
        {
            int __hashResult = Id.GetHashCode();
            __hashResult ^= NameKey == null ? 0 : NameKey.GetHashCode();
            __hashResult ^= DescKey == null ? 0 : DescKey.GetHashCode();
            if (Objectives != null)
            {
                var __hash = new System.HashCode();
                foreach (var __entry in Objectives)
                    __hash.Add(__entry == null ? 0 : __entry.GetHashCode());
                __hashResult ^= __hash.ToHashCode();
            }
            if (Requirements != null)
            {
                var __hash = new System.HashCode();
                foreach (var __entry in Requirements)
                    __hash.Add(__entry == null ? 0 : __entry.GetHashCode());
                __hashResult ^= __hash.ToHashCode();
            }
            if (Rewards != null)
            {
                var __hash = new System.HashCode();
                foreach (var __entry in Rewards)
                    __hash.Add(__entry == null ? 0 : __entry.GetHashCode());
                __hashResult ^= __hash.ToHashCode();
            }
            __hashResult ^= CompletionTrigger == null ? 0 : CompletionTrigger.GetHashCode();
            // A bool hashes to 1 for true and 0 for false, so each flag flips at most the lowest
            // bit of the result.
            __hashResult ^= CanCancel.GetHashCode();
            __hashResult ^= Repeatable.GetHashCode();
            if (ChainUnlocks != null)
            {
                var __hash = new System.HashCode();
                foreach (var __entry in ChainUnlocks)
                    __hash.Add(__entry.GetHashCode());
                __hashResult ^= __hash.ToHashCode();
            }
            return __hashResult;
        }

        /// <summary>
        /// Compares all ten fields and returns true only when every one matches; each comparison is
        /// computed before the final AND.
        /// </summary>
        public bool Equals(QuestDefinitionEntity that)
        {
            if (that == null)
                return false;
            var idEqual = Id.Equals(that.Id);
            var nameKeyEqual = NameKey == null ? that.NameKey == null : NameKey.Equals(that.NameKey);
            var descKeyEqual = DescKey == null ? that.DescKey == null : DescKey.Equals(that.DescKey);
            // A null list equals only another null list. The Count check must come first because
            // Zip stops at the shorter list. Without it, a list of two objectives would match a
            // list holding those two plus a third. Entries compare with their own Equals, and null
            // matches only null.
            var objectivesEqual = Objectives == null || that.Objectives == null ? Objectives == that.Objectives : Objectives.Count != that.Objectives.Count ? false : Objectives.Zip(that.Objectives, (__x, __y) => __x == null ? __y == null : __x.Equals(__y)).All(__x => __x);
            var requirementsEqual = Requirements == null || that.Requirements == null ? Requirements == that.Requirements : Requirements.Count != that.Requirements.Count ? false : Requirements.Zip(that.Requirements, (__x, __y) => __x == null ? __y == null : __x.Equals(__y)).All(__x => __x);
            var rewardsEqual = Rewards == null || that.Rewards == null ? Rewards == that.Rewards : Rewards.Count != that.Rewards.Count ? false : Rewards.Zip(that.Rewards, (__x, __y) => __x == null ? __y == null : __x.Equals(__y)).All(__x => __x);
            var completionTriggerEqual = CompletionTrigger == null ? that.CompletionTrigger == null : CompletionTrigger.Equals(that.CompletionTrigger);
            var canCancelEqual = CanCancel.Equals(that.CanCancel);
            var repeatableEqual = Repeatable.Equals(that.Repeatable);
            // Uses the same list rule for the uint values, compared by value and by position: for
            // example, [3, 7] and [7, 3] are unequal.
            var chainUnlocksEqual = ChainUnlocks == null || that.ChainUnlocks == null ? ChainUnlocks == that.ChainUnlocks : ChainUnlocks.Count != that.ChainUnlocks.Count ? false : ChainUnlocks.Zip(that.ChainUnlocks, (__x, __y) => __x.Equals(__y)).All(__x => __x);
            return idEqual && nameKeyEqual && descKeyEqual && objectivesEqual && requirementsEqual && rewardsEqual && completionTriggerEqual && canCancelEqual && repeatableEqual && chainUnlocksEqual;
        }

        /// <summary>
        /// Returns false for null or for any object that is not a QuestDefinitionEntity, then
        /// defers to the typed Equals.
        /// </summary>
        public override bool Equals(object? that)
        {
            if (that is null)
            {
                return false;
            }
            var that_ = that as QuestDefinitionEntity;
            if (that_ is null)
            {
                return false;
            }
            return Equals(that_);
        }

		/// <summary>
		/// The casts to object make the null checks use reference comparison instead of calling
		/// this operator again. When either side is null, object.Equals is true only if both are
		/// null.
		/// </summary>
		public static bool operator ==(QuestDefinitionEntity this_, QuestDefinitionEntity that)
		{
			if ((object)this_ == null || (object)that == null)
			{
				return object.Equals(this_, that);
			}
			return this_.Equals(that);
		}

		/// <summary>
		/// Mirrors == so that a != b is the negation of a == b, including the null cases.
		/// </summary>
		public static bool operator !=(QuestDefinitionEntity this_, QuestDefinitionEntity that)
		{
			if ((object)this_ == null || (object)that == null)
			{
				return !object.Equals(this_, that);
			}
			return !this_.Equals(that);
		}
        /// <summary>
        /// Stateless reader and writer in which each field has one shared static handler matching
        /// its type. Lists of nested types use each nested type's own BSATN.
        /// </summary>
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<QuestDefinitionEntity>
        {
            internal static readonly SpacetimeDB.BSATN.U32 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.String NameKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String DescKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.List<StQuestObjectiveDef, StQuestObjectiveDef.BSATN> ObjectivesRW = new();
            internal static readonly SpacetimeDB.BSATN.List<StQuestRequirement, StQuestRequirement.BSATN> RequirementsRW = new();
            internal static readonly SpacetimeDB.BSATN.List<StQuestReward, StQuestReward.BSATN> RewardsRW = new();
            internal static readonly StQuestCompletionTrigger.BSATN CompletionTriggerRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool CanCancelRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool RepeatableRW = new();
            internal static readonly SpacetimeDB.BSATN.List<uint, SpacetimeDB.BSATN.U32> ChainUnlocksRW = new();

            /// <summary>
            /// Starts from the default constructor so lists and strings are non-null before
            /// ReadFields fills the instance from the reader.
            /// </summary>
            public QuestDefinitionEntity Read(BinaryReader reader)
            {
                var result = new QuestDefinitionEntity();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, QuestDefinitionEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers the type with the registrar as a product whose elements follow the
            /// declaration order of the fields. This order describes the binary layout, so it has
            /// to stay in step with the field order used when reading and writing.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<QuestDefinitionEntity>(typeRef => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[] {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(NameKey), NameKeyRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(DescKey), DescKeyRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Objectives), ObjectivesRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Requirements), RequirementsRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Rewards), RewardsRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CompletionTrigger), CompletionTriggerRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CanCancel), CanCancelRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Repeatable), RepeatableRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(ChainUnlocks), ChainUnlocksRW.GetAlgebraicType(registrar))
            }));

            /// <summary>
            /// Explicit interface form that forwards to the method above, so callers through
            /// IReadWrite get the same registered reference.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<QuestDefinitionEntity>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
