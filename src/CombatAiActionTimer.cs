/*
 * A four-field value record that pairs a scheduled id with a combat instance id, an entity id and
 * a SpacetimeDB.ScheduleAt value, with BSATN serialization and value equality. BSATN.Read creates
 * a default instance and fills it through ReadFields, Write delegates to WriteFields, and
 * GetAlgebraicType registers the product layout, with ScheduledAt typed by ScheduleAt's own
 * serializer. ScheduledAt has no non-null default, so a default-constructed timer holds null there
 * until it is populated, and hashing treats that null as 0.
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
    public sealed partial class CombatAiActionTimer : IEquatable<CombatAiActionTimer>, SpacetimeDB.BSATN.IStructuralReadWrite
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
        /// ScheduledAt is stored as given, so a null argument produces a timer with no schedule
        /// value.
        /// </summary>
        public CombatAiActionTimer(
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

        public CombatAiActionTimer()
        {
            // null! only silences the nullable warning. The field really is null until ReadFields
            // or a caller assigns it, so code holding a default-constructed timer must not
            // dereference ScheduledAt before then.
            this.ScheduledAt = null!;
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new BSATN();
        }

        public override string ToString() => $"CombatAiActionTimer {{ ScheduledId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledId)}, CombatInstanceId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatInstanceId)}, EntityId = {SpacetimeDB.BSATN.StringUtil.GenericToString(EntityId)}, ScheduledAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledAt)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatAiActionTimer>
        {
            internal static readonly SpacetimeDB.BSATN.U64 ScheduledIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatInstanceIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 EntityIdRW = new();
            /// <summary>
            /// ScheduleAt supplies its own nested BSATN serializer, which is used here in the same
            /// way as the library's primitive helpers.
            /// </summary>
            internal static readonly SpacetimeDB.ScheduleAt.BSATN ScheduledAtRW = new();

            public CombatAiActionTimer Read(System.IO.BinaryReader reader)
            {
                CombatAiActionTimer ___result = new();
                ___result.ReadFields(reader);
                return ___result;
            }

            public void Write(System.IO.BinaryWriter writer, CombatAiActionTimer value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// The layout of ScheduledAt comes from whatever type its serializer reports, not from
            /// this record.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CombatAiActionTimer>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ScheduledId), ScheduledIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CombatInstanceId), CombatInstanceIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(EntityId), EntityIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ScheduledAt), ScheduledAtRW.GetAlgebraicType(registrar))
                }
            ));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatAiActionTimer>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public bool Equals(CombatAiActionTimer? that)
        {
            if (((object?)that) == null)
            {
                return false;
            }
            // The ids compare as plain integers, while ScheduledAt uses the == that ScheduleAt
            // defines.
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
            // A value of any other type, even one with the same fields, becomes null and gives
            // false.
            var that_ = that as CombatAiActionTimer;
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
                // This null check keeps hashing a default-constructed timer from throwing.
                hashCode ^= ScheduledAt == null ? 0 : ScheduledAt.GetHashCode();
            }
            return hashCode;
        }

        public static bool operator ==(CombatAiActionTimer this_, CombatAiActionTimer that)
        {
            // Null on either side is settled by reference: only null == null is true.
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CombatAiActionTimer this_, CombatAiActionTimer that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
