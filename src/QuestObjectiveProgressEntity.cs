/*
 * Holds one quest objective progress record and converts it to and from BSATN binary form. Every
 * field is a number or a flag, so equality compares all six by value and the hash XORs their
 * hashes. The nested BSATN struct, returned by GetSerializer, reads by building a default instance
 * and filling it through ReadFields, and writes through WriteFields. It also registers a product
 * type whose element order follows the field declarations.
 */
using System;
using System.IO;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [System.Runtime.Serialization.DataContract]
    public sealed partial class QuestObjectiveProgressEntity : IEquatable<QuestObjectiveProgressEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        /// <summary>
        /// The DataMember names give snake_case keys for data-contract serializers, while the BSATN
        /// element names come from the C# field names.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "id")]
        public ulong Id;
        [System.Runtime.Serialization.DataMember(Name = "character_quest_id")]
        public ulong CharacterQuestId;
        [System.Runtime.Serialization.DataMember(Name = "objective_index")]
        public uint ObjectiveIndex;
        /// <summary>
        /// CurrentValue and TargetValue are stored independently; this class neither compares one
        /// with the other nor sets Completed from them.
        /// </summary>
        [System.Runtime.Serialization.DataMember(Name = "current_value")]
        public uint CurrentValue;
        [System.Runtime.Serialization.DataMember(Name = "target_value")]
        public uint TargetValue;
        [System.Runtime.Serialization.DataMember(Name = "completed")]
        public bool Completed;

        /// <summary>
        /// Stores each argument as given, with no range checks between the counters.
        /// </summary>
        public QuestObjectiveProgressEntity(
            ulong Id,
            ulong CharacterQuestId,
            uint ObjectiveIndex,
            uint CurrentValue,
            uint TargetValue,
            bool Completed
        )
        {
            this.Id = Id;
            this.CharacterQuestId = CharacterQuestId;
            this.ObjectiveIndex = ObjectiveIndex;
            this.CurrentValue = CurrentValue;
            this.TargetValue = TargetValue;
            this.Completed = Completed;
        }
        /// <summary>
        /// Leaves every field at its default of zero or false, ready for BSATN.Read to fill.
        /// </summary>
        public QuestObjectiveProgressEntity()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
		public override string ToString() =>
			$"QuestObjectiveProgressEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CharacterQuestId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterQuestId)}, ObjectiveIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(ObjectiveIndex)}, CurrentValue = {SpacetimeDB.BSATN.StringUtil.GenericToString(CurrentValue)}, TargetValue = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetValue)}, Completed = {SpacetimeDB.BSATN.StringUtil.GenericToString(Completed)} }}";

        /// <summary>
        /// XORs the hash of each field. A ulong hashes as its low 32 bits XOR its high 32 bits, so
        /// Id = 5 contributes 5, while a uint hashes to itself and a bool to 1 or 0. Records can
        /// share a hash, so Equals makes the final decision.
        /// </summary>
        public override int GetHashCode()
        {
            int __hashResult = Id.GetHashCode();
            __hashResult ^= CharacterQuestId.GetHashCode();
            __hashResult ^= ObjectiveIndex.GetHashCode();
            __hashResult ^= CurrentValue.GetHashCode();
            __hashResult ^= TargetValue.GetHashCode();
            __hashResult ^= Completed.GetHashCode();
            return __hashResult;
        }

        /// <summary>
        /// Returns true only when all six fields match, and false for a null argument.
        /// </summary>
        public bool Equals(QuestObjectiveProgressEntity that)
        {
            if (that == null)
                return false;
            var idEqual = Id.Equals(that.Id);
            var characterQuestIdEqual = CharacterQuestId.Equals(that.CharacterQuestId);
            var objectiveIndexEqual = ObjectiveIndex.Equals(that.ObjectiveIndex);
            var currentValueEqual = CurrentValue.Equals(that.CurrentValue);
            var targetValueEqual = TargetValue.Equals(that.TargetValue);
            var completedEqual = Completed.Equals(that.Completed);
            return idEqual && characterQuestIdEqual && objectiveIndexEqual && currentValueEqual && targetValueEqual && completedEqual;
        }

        /// <summary>
        /// Null or a different type gives false; otherwise the typed Equals decides.
        /// </summary>
        public override bool Equals(object? that)
        {
            if (that is null)
            {
                return false;
            }
            var that_ = that as QuestObjectiveProgressEntity;
            if (that_ is null)
            {
                return false;
            }
            return Equals(that_);
        }

		/// <summary>
		/// Casting to object keeps the null checks from calling this operator again. With a null
		/// side, object.Equals is true only if both are null.
		/// </summary>
		public static bool operator ==(QuestObjectiveProgressEntity this_, QuestObjectiveProgressEntity that)
		{
			if ((object)this_ == null || (object)that == null)
			{
				return object.Equals(this_, that);
			}
			return this_.Equals(that);
		}

		/// <summary>
		/// Negates the same logic as ==, so the two operators never agree on the same pair.
		/// </summary>
		public static bool operator !=(QuestObjectiveProgressEntity this_, QuestObjectiveProgressEntity that)
		{
			if ((object)this_ == null || (object)that == null)
			{
				return !object.Equals(this_, that);
			}
			return !this_.Equals(that);
		}
        /// <summary>
        /// Stateless reader and writer whose per-field handlers are shared static instances (two
        /// U64, three U32 and one Bool) matching the field types.
        /// </summary>
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<QuestObjectiveProgressEntity>
        {
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CharacterQuestIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 ObjectiveIndexRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 CurrentValueRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 TargetValueRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool CompletedRW = new();

            /// <summary>
            /// Starts from the default constructor, then ReadFields fills the instance from the
            /// reader.
            /// </summary>
            public QuestObjectiveProgressEntity Read(BinaryReader reader)
            {
                var result = new QuestObjectiveProgressEntity();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, QuestObjectiveProgressEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers the type with the registrar as a product of six elements in declaration
            /// order. This order describes the binary layout and must stay in step with the field
            /// order used when reading and writing.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<QuestObjectiveProgressEntity>(typeRef => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[] {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterQuestId), CharacterQuestIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(ObjectiveIndex), ObjectiveIndexRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CurrentValue), CurrentValueRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(TargetValue), TargetValueRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Completed), CompletedRW.GetAlgebraicType(registrar))
            }));

            /// <summary>
            /// Explicit interface form that forwards to the method above, so callers through
            /// IReadWrite get the same registered reference.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<QuestObjectiveProgressEntity>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
