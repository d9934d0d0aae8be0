/*
 * Defines a seven-field record of ids, counters and a signed Value that compares by value and
 * converts to and from BSATN. Every field is a value type, so equality, hashing and the
 * constructor need no null handling. The nested BSATN struct reads by filling an instance from the
 * parameterless constructor through ReadFields, writes via WriteFields, and registers a
 * seven-element product schema whose element types come from the per-field serializers.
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
    public sealed partial class CombatBuff : IEquatable<CombatBuff>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        /// <summary>
        /// DataMember names are the snake_case keys for DataContract serializers; the BSATN schema
        /// names come from nameof.
        /// </summary>
        [DataMember(Name = "id")]
        public ulong Id;

        [DataMember(Name = "combat_entity_id")]
        public ulong CombatEntityId;

        [DataMember(Name = "buff_definition_id")]
        public uint BuffDefinitionId;

        [DataMember(Name = "caster_entity_id")]
        public ulong CasterEntityId;

        /// <summary>
        /// TurnsLeft and Stacks are unsigned, so neither can hold a negative count.
        /// </summary>
        [DataMember(Name = "turns_left")]
        public uint TurnsLeft;

        [DataMember(Name = "stacks")]
        public uint Stacks;

        /// <summary>
        /// Value is the only signed field, so it can hold negative numbers, and it is carried as an
        /// I32.
        /// </summary>
        [DataMember(Name = "value")]
        public int Value;

        /// <summary>
        /// Copies every argument into its field with no range checks.
        /// </summary>
        public CombatBuff(
            ulong Id,
            ulong CombatEntityId,
            uint BuffDefinitionId,
            ulong CasterEntityId,
            uint TurnsLeft,
            uint Stacks,
            int Value
        )
        {
            this.Id = Id;
            this.CombatEntityId = CombatEntityId;
            this.BuffDefinitionId = BuffDefinitionId;
            this.CasterEntityId = CasterEntityId;
            this.TurnsLeft = TurnsLeft;
            this.Stacks = Stacks;
            this.Value = Value;
        }

        /// <summary>
        /// Every field starts at zero; BSATN.Read fills this instance afterwards.
        /// </summary>
        public CombatBuff()
        {
        }

        /// <summary>
        /// Returns a new stateless BSATN struct for the structural read-write interface.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() =>
            $"CombatBuff {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CombatEntityId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatEntityId)}, BuffDefinitionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(BuffDefinitionId)}, CasterEntityId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CasterEntityId)}, TurnsLeft = {SpacetimeDB.BSATN.StringUtil.GenericToString(TurnsLeft)}, Stacks = {SpacetimeDB.BSATN.StringUtil.GenericToString(Stacks)}, Value = {SpacetimeDB.BSATN.StringUtil.GenericToString(Value)} }}";

        /// <summary>
        /// XORs the seven field hashes onto 0. Equals uses the same seven fields, so equal
        /// instances always produce the same hash, and a field added here must also be added to
        /// Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= Id.GetHashCode();
            hashCode ^= CombatEntityId.GetHashCode();
            hashCode ^= BuffDefinitionId.GetHashCode();
            hashCode ^= CasterEntityId.GetHashCode();
            hashCode ^= TurnsLeft.GetHashCode();
            hashCode ^= Stacks.GetHashCode();
            hashCode ^= Value.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// Returns false for null, otherwise true only when all seven fields match.
        /// </summary>
        public bool Equals(CombatBuff that)
        {
            if (that is null)
            {
                return false;
            }
            var idEquals = Id.Equals(that.Id);
            var combatEntityIdEquals = CombatEntityId.Equals(that.CombatEntityId);
            var buffDefinitionIdEquals = BuffDefinitionId.Equals(that.BuffDefinitionId);
            var casterEntityIdEquals = CasterEntityId.Equals(that.CasterEntityId);
            var turnsLeftEquals = TurnsLeft.Equals(that.TurnsLeft);
            var stacksEquals = Stacks.Equals(that.Stacks);
            var valueEquals = Value.Equals(that.Value);
            return idEquals && combatEntityIdEquals && buffDefinitionIdEquals && casterEntityIdEquals && turnsLeftEquals && stacksEquals && valueEquals;
        }

        /// <summary>
        /// Rejects null and objects of any other type before deferring to the typed Equals.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that is null)
            {
                return false;
            }
            var that_ = that as CombatBuff;
            if (that_ is null)
            {
                return false;
            }
            return Equals(that_);
        }

        /// <summary>
        /// Two nulls compare equal through object.Equals, and one null against an instance does
        /// not; otherwise the field-wise Equals decides.
        /// </summary>
        public static bool operator ==(CombatBuff this_, CombatBuff that)
        {
            if (this_ is null || that is null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        /// <summary>
        /// Inverse of == with identical null handling.
        /// </summary>
        public static bool operator !=(CombatBuff this_, CombatBuff that)
        {
            if (this_ is null || that is null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        /// <summary>
        /// Stateless reader-writer; its static field serializers are created once and shared.
        /// </summary>
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.CombatBuff>
        {
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatEntityIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 BuffDefinitionIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CasterEntityIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 TurnsLeftRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 StacksRW = new();
            /// <summary>
            /// I32 for the signed Value, unlike the U32 serializers used for the other 32-bit
            /// fields.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.I32 ValueRW = new();

            /// <summary>
            /// Creates an all-zero instance and lets ReadFields populate it from the reader.
            /// </summary>
            public CombatBuff Read(BinaryReader reader)
            {
                var ret = new CombatBuff();
                ret.ReadFields(reader);
                return ret;
            }

            /// <summary>
            /// Calls WriteFields on value, so value must be non-null.
            /// </summary>
            public void Write(BinaryWriter writer, CombatBuff value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers a product of the seven fields in declaration order, each typed by its
            /// serializer.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CombatBuff>(_ => new AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CombatEntityId), CombatEntityIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(BuffDefinitionId), BuffDefinitionIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CasterEntityId), CasterEntityIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(TurnsLeft), TurnsLeftRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Stacks), StacksRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Value), ValueRW.GetAlgebraicType(registrar)),
            }));

            /// <summary>
            /// Forwards the interface call to the public overload above.
            /// </summary>
            AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.CombatBuff>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
