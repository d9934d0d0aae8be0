/*
 * A nine-field value record that holds every field of CombatAction plus a Seq counter and a
 * ResultPayload string, which is also a field of CombatActionResult. It has BSATN binary
 * read/write and value equality. BSATN.Read builds a default instance and lets ReadFields populate
 * it, Write hands the value to WriteFields, and GetAlgebraicType registers the nine-element
 * product layout. Equals, GetHashCode and both operators use all nine fields, so Seq alone can
 * make two otherwise identical records unequal.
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
    public sealed partial class CombatArchiveAction : IEquatable<CombatArchiveAction>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "combat_id")]
        public ulong CombatId;
        /// <summary>
        /// Seq is a uint counter kept alongside TurnIndex. Both take part in equality and hashing,
        /// so rows that differ only in Seq are distinct.
        /// </summary>
        [DataMember(Name = "seq")]
        public uint Seq;
        [DataMember(Name = "turn_index")]
        public uint TurnIndex;
        [DataMember(Name = "actor_entity_id")]
        public ulong ActorEntityId;
        [DataMember(Name = "action_type")]
        public CombatActionType ActionType;
        [DataMember(Name = "input_payload")]
        public string InputPayload;
        /// <summary>
        /// Same wire type as InputPayload, handled by a separate String helper.
        /// </summary>
        [DataMember(Name = "result_payload")]
        public string ResultPayload;
        [DataMember(Name = "created_at")]
        public SpacetimeDB.Timestamp CreatedAt;
        
        /// <summary>
        /// Takes values as given with no checks, so either payload may be null.
        /// </summary>
        public CombatArchiveAction(
            ulong Id,
            ulong CombatId,
            uint Seq,
            uint TurnIndex,
            ulong ActorEntityId,
            CombatActionType ActionType,
            string InputPayload,
            string ResultPayload,
            SpacetimeDB.Timestamp CreatedAt
        )
        {
            this.Id = Id;
            this.CombatId = CombatId;
            this.Seq = Seq;
            this.TurnIndex = TurnIndex;
            this.ActorEntityId = ActorEntityId;
            this.ActionType = ActionType;
            this.InputPayload = InputPayload;
            this.ResultPayload = ResultPayload;
            this.CreatedAt = CreatedAt;
        }

        /// <summary>
        /// Both payload strings start empty rather than null, so a fresh instance can be compared
        /// and hashed before BSATN.Read or a caller fills it. The numeric fields stay at zero.
        /// </summary>
        public CombatArchiveAction()
        {
            this.InputPayload = "";
            this.ResultPayload = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new BSATN();
        }

        public override string ToString() => $"CombatArchiveAction {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, Seq = {SpacetimeDB.BSATN.StringUtil.GenericToString(Seq)}, TurnIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(TurnIndex)}, ActorEntityId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ActorEntityId)}, ActionType = {SpacetimeDB.BSATN.StringUtil.GenericToString(ActionType)}, InputPayload = {SpacetimeDB.BSATN.StringUtil.GenericToString(InputPayload)}, ResultPayload = {SpacetimeDB.BSATN.StringUtil.GenericToString(ResultPayload)}, CreatedAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(CreatedAt)} }}";

        /// <summary>
        /// A stateless struct whose nine static helpers, one per field, do all the reading, writing
        /// and typing.
        /// </summary>
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatArchiveAction>
        {
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 SeqRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 TurnIndexRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 ActorEntityIdRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<CombatActionType> ActionTypeRW = new();
            internal static readonly SpacetimeDB.BSATN.String InputPayloadRW = new();
            internal static readonly SpacetimeDB.BSATN.String ResultPayloadRW = new();
            internal static readonly SpacetimeDB.Timestamp.BSATN CreatedAtRW = new();

            public CombatArchiveAction Read(System.IO.BinaryReader reader)
            {
                CombatArchiveAction ___result = new();
                ___result.ReadFields(reader);
                return ___result;
            }

            public void Write(System.IO.BinaryWriter writer, CombatArchiveAction value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers nine elements, with Seq placed between CombatId and TurnIndex, matching
            /// field declaration order. Inserting a field means updating this list in the same
            /// place.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CombatArchiveAction>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(Seq), SeqRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(TurnIndex), TurnIndexRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ActorEntityId), ActorEntityIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ActionType), ActionTypeRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(InputPayload), InputPayloadRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ResultPayload), ResultPayloadRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CreatedAt), CreatedAtRW.GetAlgebraicType(registrar))
                }
            ));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatArchiveAction>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public bool Equals(CombatArchiveAction? that)
        {
            if (((object?)that) == null)
            {
                return false;
            }
            // Every one of the nine fields must be equal. The payloads compare as ordinal strings,
            // and CreatedAt uses Timestamp's own ==.
            return Id == that.Id
                && CombatId == that.CombatId
                && Seq == that.Seq
                && TurnIndex == that.TurnIndex
                && ActorEntityId == that.ActorEntityId
                && ActionType == that.ActionType
                && InputPayload == that.InputPayload
                && ResultPayload == that.ResultPayload
                && CreatedAt == that.CreatedAt;
        }

        public override bool Equals(object? that)
        {
            if (that == null)
            {
                return false;
            }
            // A CombatAction or CombatActionResult is turned into null by as, so it never equals
            // this record.
            var that_ = that as CombatArchiveAction;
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
                // Seq and TurnIndex are both uint, whose hash is the value itself. With Seq = 3
                // and TurnIndex = 3 they cancel, since 3 ^ 3 = 0, giving the same hash
                // contribution as Seq = 0 and TurnIndex = 0. Equals still separates such records.
                hashCode ^= Id.GetHashCode();
                hashCode ^= CombatId.GetHashCode();
                hashCode ^= Seq.GetHashCode();
                hashCode ^= TurnIndex.GetHashCode();
                hashCode ^= ActorEntityId.GetHashCode();
                hashCode ^= ActionType.GetHashCode();
                // Each null payload adds 0 to the hash instead of throwing.
                hashCode ^= InputPayload == null ? 0 : InputPayload.GetHashCode();
                hashCode ^= ResultPayload == null ? 0 : ResultPayload.GetHashCode();
                hashCode ^= CreatedAt.GetHashCode();
            }
            return hashCode;
        }

        public static bool operator ==(CombatArchiveAction this_, CombatArchiveAction that)
        {
            // When either operand is null, object.Equals decides by reference, so only two nulls
            // compare equal.
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CombatArchiveAction this_, CombatArchiveAction that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                // Negates the null-case result of ==, so != stays its exact opposite.
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
