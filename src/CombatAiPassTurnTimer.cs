/*
 * A four-field value record with the same fields and behaviour as CombatAiActionTimer (scheduled
 * id, combat instance id, entity id and a ScheduleAt value), but it is a separate type.
 * Equals(object) rejects a CombatAiActionTimer with identical values, and the registrar records
 * this type under its own name. Binary I/O goes through the nested BSATN struct, whose Read fills
 * a default instance via ReadFields and whose Write calls WriteFields. Value equality and hashing
 * cover all four fields.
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
    public sealed partial class CombatAiPassTurnTimer : IEquatable<CombatAiPassTurnTimer>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "scheduled_id")]
        public ulong ScheduledId;
        [DataMember(Name = "combat_instance_id")]
        public ulong CombatInstanceId;
        [DataMember(Name = "entity_id")]
        public ulong EntityId;
        [DataMember(Name = "scheduled_at")]
        public SpacetimeDB.ScheduleAt ScheduledAt;
        
        /// <summary>
        /// Stores each argument unchanged, so ScheduledAt may end up null if the caller passes
        /// null.
        /// </summary>
        public CombatAiPassTurnTimer(
            ulong ScheduledId,
            ulong CombatInstanceId,
            ulong EntityId,
            SpacetimeDB.ScheduleAt ScheduledAt
        )
        {
            this.ScheduledId = ScheduledId;
            this.CombatInstanceId = CombatInstanceId;
            this.EntityId = EntityId;
            this.ScheduledAt = ScheduledAt;
        }

        public CombatAiPassTurnTimer()
        {
            // ScheduledAt starts as null despite its non-nullable declaration. It becomes usable
            // only after ReadFields or an assignment, which matters for anything touching a fresh
            // instance.
            this.ScheduledAt = null!;
        }

        /// <summary>
        /// Gives interface-only callers a boxed BSATN struct to read and write this type with.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new BSATN();
        }

        public override string ToString() => $"CombatAiPassTurnTimer {{ ScheduledId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledId)}, CombatInstanceId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatInstanceId)}, EntityId = {SpacetimeDB.BSATN.StringUtil.GenericToString(EntityId)}, ScheduledAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledAt)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatAiPassTurnTimer>
        {
            internal static readonly SpacetimeDB.BSATN.U64 ScheduledIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatInstanceIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 EntityIdRW = new();
            /// <summary>
            /// The schedule field is serialized by ScheduleAt's nested helper, and the three ids by
            /// U64 helpers.
            /// </summary>
            internal static readonly SpacetimeDB.ScheduleAt.BSATN ScheduledAtRW = new();

            public CombatAiPassTurnTimer Read(System.IO.BinaryReader reader)
            {
                CombatAiPassTurnTimer ___result = new();
                ___result.ReadFields(reader);
                return ___result;
            }

            public void Write(System.IO.BinaryWriter writer, CombatAiPassTurnTimer value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Lists four elements in declaration order, so keep it aligned with the fields when
            /// editing them.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CombatAiPassTurnTimer>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ScheduledId), ScheduledIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CombatInstanceId), CombatInstanceIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(EntityId), EntityIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ScheduledAt), ScheduledAtRW.GetAlgebraicType(registrar))
                }
            ));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatAiPassTurnTimer>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public bool Equals(CombatAiPassTurnTimer? that)
        {
            if (((object?)that) == null)
            {
                return false;
            }
            // All four fields must match. ScheduledAt is compared with ScheduleAt's == rather than
            // by reference cast.
            return ScheduledId == that.ScheduledId
                && CombatInstanceId == that.CombatInstanceId
                && EntityId == that.EntityId
                && ScheduledAt == that.ScheduledAt;
        }

        public override bool Equals(object? that)
        {
            if (that == null)
            {
                return false;
            }
            // The as cast turns a CombatAiActionTimer with the same values into null, so the
            // result is false.
            var that_ = that as CombatAiPassTurnTimer;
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
                hashCode ^= ScheduledId.GetHashCode();
                hashCode ^= CombatInstanceId.GetHashCode();
                hashCode ^= EntityId.GetHashCode();
                // A null schedule adds 0 to the hash.
                hashCode ^= ScheduledAt == null ? 0 : ScheduledAt.GetHashCode();
            }
            return hashCode;
        }

        public static bool operator ==(CombatAiPassTurnTimer this_, CombatAiPassTurnTimer that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CombatAiPassTurnTimer this_, CombatAiPassTurnTimer that)
        {
            // Returns the exact negation of ==, including for the null cases.
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
