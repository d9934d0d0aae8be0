/*
 * Defines a thirteen-field record that mixes plain numbers, two enums, a Timestamp, a Locked flag
 * and four optional ids, with value equality and BSATN conversion. The optional ids are nullable
 * value types: a missing value is null in C#, and the ValueOption serializers describe it as an
 * option in the binary schema. The nested BSATN struct reads by constructing an empty instance and
 * calling ReadFields, writes through WriteFields, and registers a thirteen-element product schema.
 * Equals and GetHashCode cover the same thirteen fields, optional ones included, so equal
 * instances hash alike.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB.BSATN;
using SpacetimeDB;

#pragma warning disable CS0219, CS8981, CS8625, CS8600, CS8602, CS8604, CS8618

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CombatEntity : IEquatable<CombatEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public ulong Id;

        [DataMember(Name = "map_id")]
        public uint MapId;

        /// <summary>
        /// State and CombatType are enums, each serialized through its own Enum&lt;&gt;
        /// reader-writer.
        /// </summary>
        [DataMember(Name = "state")]
        public SpacetimeDB.Types.CombatState State;

        [DataMember(Name = "combat_type")]
        public SpacetimeDB.Types.CombatType CombatType;

        /// <summary>
        /// A Timestamp, serialized through the nested BSATN serializer of the Timestamp type.
        /// </summary>
        [DataMember(Name = "created_at")]
        public SpacetimeDB.Timestamp CreatedAt;

        /// <summary>
        /// PreparingTime, TurnTime and TurnIndex are unsigned 32-bit values from 0 to 4294967295;
        /// this type enforces no unit or upper bound.
        /// </summary>
        [DataMember(Name = "preparing_time")]
        public uint PreparingTime;

        [DataMember(Name = "turn_time")]
        public uint TurnTime;

        [DataMember(Name = "turn_index")]
        public uint TurnIndex;

        /// <summary>
        /// Null when unset; the binary form wraps the U64 in an option so that absence survives a
        /// round trip.
        /// </summary>
        [DataMember(Name = "current_turn_entity_id")]
        public ulong? CurrentTurnEntityId;

        /// <summary>
        /// OwnerPartyId, InitiatorCharacterId and EncounterId are also optional, so an instance
        /// from the parameterless constructor has all four optional ids null.
        /// </summary>
        [DataMember(Name = "owner_party_id")]
        public ulong? OwnerPartyId;

        [DataMember(Name = "initiator_character_id")]
        public uint? InitiatorCharacterId;

        [DataMember(Name = "locked")]
        public bool Locked;

        [DataMember(Name = "encounter_id")]
        public uint? EncounterId;

        /// <summary>
        /// Copies every argument as given, nulls for the optional ids included, with no validation.
        /// </summary>
        public CombatEntity(
            ulong Id,
            uint MapId,
            SpacetimeDB.Types.CombatState State,
            SpacetimeDB.Types.CombatType CombatType,
            SpacetimeDB.Timestamp CreatedAt,
            uint PreparingTime,
            uint TurnTime,
            uint TurnIndex,
            ulong? CurrentTurnEntityId,
            ulong? OwnerPartyId,
            uint? InitiatorCharacterId,
            bool Locked,
            uint? EncounterId
        )
        {
            this.Id = Id;
            this.MapId = MapId;
            this.State = State;
            this.CombatType = CombatType;
            this.CreatedAt = CreatedAt;
            this.PreparingTime = PreparingTime;
            this.TurnTime = TurnTime;
            this.TurnIndex = TurnIndex;
            this.CurrentTurnEntityId = CurrentTurnEntityId;
            this.OwnerPartyId = OwnerPartyId;
            this.InitiatorCharacterId = InitiatorCharacterId;
            this.Locked = Locked;
            this.EncounterId = EncounterId;
        }

        /// <summary>
        /// Leaves numbers at zero, the enums and the Timestamp at their defaults, Locked false and
        /// every optional id null; BSATN.Read fills this instance.
        /// </summary>
        public CombatEntity()
        {
        }

        /// <summary>
        /// Returns a new stateless BSATN struct for the structural read-write interface.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        /// <summary>
        /// Passes each field, nullable ones included, to StringUtil.GenericToString; the doubled
        /// braces print as literal braces.
        /// </summary>
        public override string ToString() =>
            $"CombatEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, MapId = {SpacetimeDB.BSATN.StringUtil.GenericToString(MapId)}, State = {SpacetimeDB.BSATN.StringUtil.GenericToString(State)}, CombatType = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatType)}, CreatedAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(CreatedAt)}, PreparingTime = {SpacetimeDB.BSATN.StringUtil.GenericToString(PreparingTime)}, TurnTime = {SpacetimeDB.BSATN.StringUtil.GenericToString(TurnTime)}, TurnIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(TurnIndex)}, CurrentTurnEntityId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CurrentTurnEntityId)}, OwnerPartyId = {SpacetimeDB.BSATN.StringUtil.GenericToString(OwnerPartyId)}, InitiatorCharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(InitiatorCharacterId)}, Locked = {SpacetimeDB.BSATN.StringUtil.GenericToString(Locked)}, EncounterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(EncounterId)} }}";

        /// <summary>
        /// XORs all thirteen field hashes onto 0, matching the fields Equals compares.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= Id.GetHashCode();
            hashCode ^= MapId.GetHashCode();
            hashCode ^= State.GetHashCode();
            hashCode ^= CombatType.GetHashCode();
            hashCode ^= CreatedAt.GetHashCode();
            hashCode ^= PreparingTime.GetHashCode();
            hashCode ^= TurnTime.GetHashCode();
            hashCode ^= TurnIndex.GetHashCode();
            // A nullable with no value hashes to 0, so an unset optional id leaves the running XOR
            // unchanged.
            hashCode ^= CurrentTurnEntityId.GetHashCode();
            hashCode ^= OwnerPartyId.GetHashCode();
            hashCode ^= InitiatorCharacterId.GetHashCode();
            hashCode ^= Locked.GetHashCode();
            hashCode ^= EncounterId.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// Returns false for null, otherwise true only when all thirteen fields match.
        /// </summary>
        public bool Equals(CombatEntity that)
        {
            if (that is null)
            {
                return false;
            }
            var idEquals = Id.Equals(that.Id);
            var mapIdEquals = MapId.Equals(that.MapId);
            var stateEquals = State.Equals(that.State);
            var combatTypeEquals = CombatType.Equals(that.CombatType);
            var createdAtEquals = CreatedAt.Equals(that.CreatedAt);
            var preparingTimeEquals = PreparingTime.Equals(that.PreparingTime);
            var turnTimeEquals = TurnTime.Equals(that.TurnTime);
            var turnIndexEquals = TurnIndex.Equals(that.TurnIndex);
            // Nullable equality: two nulls are equal, null against a value is not, and two present
            // values compare as plain numbers.
            var currentTurnEntityIdEquals = CurrentTurnEntityId.Equals(that.CurrentTurnEntityId);
            var ownerPartyIdEquals = OwnerPartyId.Equals(that.OwnerPartyId);
            var initiatorCharacterIdEquals = InitiatorCharacterId.Equals(that.InitiatorCharacterId);
            var lockedEquals = Locked.Equals(that.Locked);
            var encounterIdEquals = EncounterId.Equals(that.EncounterId);
            return idEquals && mapIdEquals && stateEquals && combatTypeEquals && createdAtEquals && preparingTimeEquals && turnTimeEquals && turnIndexEquals && currentTurnEntityIdEquals && ownerPartyIdEquals && initiatorCharacterIdEquals && lockedEquals && encounterIdEquals;
        }

        /// <summary>
        /// Rejects null and non-CombatEntity objects, then defers to the typed Equals.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that is null)
            {
                return false;
            }
            var that_ = that as CombatEntity;
            if (that_ is null)
            {
                return false;
            }
            return Equals(that_);
        }

        /// <summary>
        /// With a null on either side object.Equals decides (both null gives true, one null gives
        /// false); otherwise the fields are compared.
        /// </summary>
        public static bool operator ==(CombatEntity this_, CombatEntity that)
        {
            if (this_ is null || that is null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        /// <summary>
        /// Inverse of ==, with the same null handling.
        /// </summary>
        public static bool operator !=(CombatEntity this_, CombatEntity that)
        {
            if (this_ is null || that is null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        /// <summary>
        /// Stateless reader-writer; the static serializers below are shared by every copy.
        /// </summary>
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.CombatEntity>
        {
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 MapIdRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<SpacetimeDB.Types.CombatState> StateRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<SpacetimeDB.Types.CombatType> CombatTypeRW = new();
            /// <summary>
            /// The Timestamp's own nested serializer handles CreatedAt.
            /// </summary>
            internal static readonly SpacetimeDB.Timestamp.BSATN CreatedAtRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 PreparingTimeRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 TurnTimeRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 TurnIndexRW = new();
            /// <summary>
            /// ValueOption wraps a U64 serializer, so the optional field is read and written as an
            /// option around that inner number.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.ValueOption<ulong, SpacetimeDB.BSATN.U64> CurrentTurnEntityIdRW = new(
                new SpacetimeDB.BSATN.U64());
            internal static readonly SpacetimeDB.BSATN.ValueOption<ulong, SpacetimeDB.BSATN.U64> OwnerPartyIdRW = new(
                new SpacetimeDB.BSATN.U64());
            /// <summary>
            /// The same pattern with an inner U32 serializer, for the optional uint ids.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.ValueOption<uint, SpacetimeDB.BSATN.U32> InitiatorCharacterIdRW = new(
                new SpacetimeDB.BSATN.U32());
            internal static readonly SpacetimeDB.BSATN.Bool LockedRW = new();
            internal static readonly SpacetimeDB.BSATN.ValueOption<uint, SpacetimeDB.BSATN.U32> EncounterIdRW = new(
                new SpacetimeDB.BSATN.U32());

            /// <summary>
            /// Builds an empty instance and lets ReadFields populate all thirteen fields from the
            /// reader.
            /// </summary>
            public CombatEntity Read(BinaryReader reader)
            {
                var ret = new CombatEntity();
                ret.ReadFields(reader);
                return ret;
            }

            /// <summary>
            /// Calls WriteFields on value, so value must be non-null.
            /// </summary>
            public void Write(BinaryWriter writer, CombatEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers thirteen elements in field order; each optional field gets the option type
            /// that its ValueOption serializer reports.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CombatEntity>(_ => new AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(MapId), MapIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(State), StateRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CombatType), CombatTypeRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CreatedAt), CreatedAtRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(PreparingTime), PreparingTimeRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(TurnTime), TurnTimeRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(TurnIndex), TurnIndexRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CurrentTurnEntityId), CurrentTurnEntityIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(OwnerPartyId), OwnerPartyIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(InitiatorCharacterId), InitiatorCharacterIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Locked), LockedRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(EncounterId), EncounterIdRW.GetAlgebraicType(registrar)),
            }));

            /// <summary>
            /// Forwards the interface call to the public overload above.
            /// </summary>
            AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.CombatEntity>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
