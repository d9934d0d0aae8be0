/*
 * Defines a value record for one combat action (two ids, a turn index, the acting entity, an
 * action type, a payload string and a creation timestamp) that round-trips through BSATN and
 * compares by value. Binary I/O runs through the nested BSATN struct: Read builds an empty
 * instance and lets ReadFields populate it, Write passes the value to WriteFields, and
 * GetAlgebraicType registers the field layout. Equals, GetHashCode, == and != all rest on the same
 * seven fields, so equal instances act as one key in dictionaries and sets.
 */
#nullable enable

using System;
using SpacetimeDB;
using SpacetimeDB.ClientApi;
using System.Runtime.Serialization;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CombatAction : IEquatable<CombatAction>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        /// <summary>
        /// The DataMember names are the snake_case names DataContract serializers use. Renaming a
        /// C# field leaves them as they are, while editing one changes that serialized form.
        /// </summary>
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "combat_id")]
        public ulong CombatId;
        [DataMember(Name = "turn_index")]
        public uint TurnIndex;
        [DataMember(Name = "actor_entity_id")]
        public ulong ActorEntityId;
        [DataMember(Name = "action_type")]
        public CombatActionType ActionType;
        [DataMember(Name = "input_payload")]
        public string InputPayload;
        [DataMember(Name = "created_at")]
        public SpacetimeDB.Timestamp CreatedAt;
        
        public CombatAction(
            ulong Id,
            ulong CombatId,
            uint TurnIndex,
            ulong ActorEntityId,
            CombatActionType ActionType,
            string InputPayload,
            SpacetimeDB.Timestamp CreatedAt
        )
        {
            this.Id = Id;
            this.CombatId = CombatId;
            this.TurnIndex = TurnIndex;
            this.ActorEntityId = ActorEntityId;
            this.ActionType = ActionType;
            this.InputPayload = InputPayload;
            this.CreatedAt = CreatedAt;
        }

        /// <summary>
        /// BSATN.Read starts from this instance. Numeric fields and CreatedAt keep their defaults,
        /// and InputPayload starts as an empty string so the non-nullable field is not null before
        /// it is populated.
        /// </summary>
        public CombatAction()
        {
            this.InputPayload = "";
        }

        /// <summary>
        /// Returns a boxed BSATN struct, so code that holds only the IStructuralReadWrite interface
        /// can still reach the matching reader and writer.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new BSATN();
        }

        /// <summary>
        /// Doubled braces print literal braces, and GenericToString formats every field, giving one
        /// line of the form CombatAction { Id = ..., CreatedAt = ... }.
        /// </summary>
        public override string ToString() => $"CombatAction {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, TurnIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(TurnIndex)}, ActorEntityId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ActorEntityId)}, ActionType = {SpacetimeDB.BSATN.StringUtil.GenericToString(ActionType)}, InputPayload = {SpacetimeDB.BSATN.StringUtil.GenericToString(InputPayload)}, CreatedAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(CreatedAt)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatAction>
        {
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 TurnIndexRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 ActorEntityIdRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<CombatActionType> ActionTypeRW = new();
            internal static readonly SpacetimeDB.BSATN.String InputPayloadRW = new();
            internal static readonly SpacetimeDB.Timestamp.BSATN CreatedAtRW = new();

            public CombatAction Read(System.IO.BinaryReader reader)
            {
                CombatAction ___result = new();
                // ReadFields populates the empty instance in place from the same reader before it
                // is returned.
                ___result.ReadFields(reader);
                return ___result;
            }

            public void Write(System.IO.BinaryWriter writer, CombatAction value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers CombatAction as a product of seven named elements, each typed by its
            /// field's helper. The elements follow field declaration order, so adding or moving a
            /// field means changing this list at the same position.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CombatAction>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(TurnIndex), TurnIndexRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ActorEntityId), ActorEntityIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ActionType), ActionTypeRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(InputPayload), InputPayloadRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CreatedAt), CreatedAtRW.GetAlgebraicType(registrar))
                }
            ));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatAction>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public bool Equals(CombatAction? that)
        {
            // The cast to object makes this a plain reference null check instead of calling this
            // class's overloaded == operator.
            if (((object?)that) == null)
            {
                return false;
            }
            // InputPayload uses string ==, which is ordinal and case-sensitive, so payloads that
            // differ only in letter case make two actions unequal.
            return Id == that.Id
                && CombatId == that.CombatId
                && TurnIndex == that.TurnIndex
                && ActorEntityId == that.ActorEntityId
                && ActionType == that.ActionType
                && InputPayload == that.InputPayload
                && CreatedAt == that.CreatedAt;
        }

        public override bool Equals(object? that)
        {
            if (that == null)
            {
                return false;
            }
            // as yields null for any other type, so even a CombatArchiveAction with matching ids
            // compares unequal here.
            var that_ = that as CombatAction;
            if (((object?)that_) == null)
            {
                return false;
            }
            return this.Equals(that_);
        }

        public override int GetHashCode()
        {
            int hashCode = 0;
            unchecked
            {
                // XOR of the field hashes ignores order. Whatever Id and CombatId hash to,
                // swapping their values leaves a ^ b unchanged, so such pairs collide and only
                // Equals tells them apart.
                hashCode ^= Id.GetHashCode();
                hashCode ^= CombatId.GetHashCode();
                hashCode ^= TurnIndex.GetHashCode();
                hashCode ^= ActorEntityId.GetHashCode();
                hashCode ^= ActionType.GetHashCode();
                // A null InputPayload, possible through the full constructor or direct assignment,
                // adds 0 instead of throwing.
                hashCode ^= InputPayload == null ? 0 : InputPayload.GetHashCode();
                hashCode ^= CreatedAt.GetHashCode();
            }
            return hashCode;
        }

        public static bool operator ==(CombatAction this_, CombatAction that)
        {
            // With a null side, object.Equals is true only when both sides are null. So null ==
            // null is true and x == null is false, with no dereference.
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CombatAction this_, CombatAction that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
