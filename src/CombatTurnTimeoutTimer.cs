/*
 * Holds one scheduled turn-timeout row: a schedule id, the combat instance it targets, and a
 * ScheduleAt value. The nested BSATN struct reads and writes it. Read starts from an empty
 * instance and fills it through ReadFields, and Write hands the value to WriteFields.
 * GetAlgebraicType registers a three-field product in which ScheduledAt takes its type description
 * from ScheduleAt's own BSATN serializer. Equality and hashing compare all fields by value and
 * allow ScheduledAt to be null.
 */
#nullable enable

using System;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB;
using SpacetimeDB.ClientApi;
using System.Runtime.CompilerServices;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CombatTurnTimeoutTimer : IEquatable<CombatTurnTimeoutTimer>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "scheduled_id")]
        public ulong ScheduledId;
        [DataMember(Name = "combat_instance_id")]
        public ulong CombatInstanceId;
        /// <summary>
        /// A reference-typed field whose encoding and comparison come from the ScheduleAt type
        /// itself.
        /// </summary>
        [DataMember(Name = "scheduled_at")]
        public ScheduleAt ScheduledAt;

        public CombatTurnTimeoutTimer(
            ulong ScheduledId,
            ulong CombatInstanceId,
            ScheduleAt ScheduledAt
        )
        {
            this.ScheduledId = ScheduledId;
            this.CombatInstanceId = CombatInstanceId;
            this.ScheduledAt = ScheduledAt;
        }

        /// <summary>
        /// The null-forgiving operator only silences the nullable warning. ScheduledAt really is
        /// null here until Read fills it, which is why GetHashCode and Equals check it for null.
        /// </summary>
        public CombatTurnTimeoutTimer()
        {
            this.ScheduledAt = null!;
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatTurnTimeoutTimer>
        {
            internal static readonly SpacetimeDB.BSATN.U64 ScheduledIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatInstanceIdRW = new();
            /// <summary>
            /// Unlike the numeric fields, this reader/writer is ScheduleAt's nested BSATN struct,
            /// so a change to ScheduleAt's wire shape changes this record's as well.
            /// </summary>
            internal static readonly ScheduleAt.BSATN ScheduledAtRW = new();

            public CombatTurnTimeoutTimer Read(BinaryReader reader)
            {
                var result = new CombatTurnTimeoutTimer();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, CombatTurnTimeoutTimer value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// The product's elements follow declaration order and use the C# field names from
            /// nameof.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CombatTurnTimeoutTimer>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(ScheduledId), ScheduledIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CombatInstanceId), CombatInstanceIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(ScheduledAt), ScheduledAtRW.GetAlgebraicType(registrar))
            }));

            /// <summary>
            /// Forwards the interface call to the public overload so that both register the type
            /// identically.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatTurnTimeoutTimer>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"CombatTurnTimeoutTimer {{ ScheduledId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledId)}, CombatInstanceId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatInstanceId)}, ScheduledAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledAt)} }}";

        /// <summary>
        /// A null ScheduledAt contributes 0. The result is then just ScheduledId's hash XOR
        /// CombatInstanceId's hash; for example, 10 and 3 give 10 ^ 3 = 9.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = ScheduledId.GetHashCode();
            hashCode ^= CombatInstanceId.GetHashCode();
            hashCode ^= ScheduledAt == null ? 0 : ScheduledAt.GetHashCode();
            return hashCode;
        }


        public bool Equals(CombatTurnTimeoutTimer? that)
        {
            if (that == null)
                return false;
            var scheduledIdEqual = ScheduledId.Equals(that.ScheduledId);
            var combatInstanceIdEqual = CombatInstanceId.Equals(that.CombatInstanceId);
            // Two null ScheduledAt values count as equal. Otherwise the comparison uses
            // ScheduleAt's own Equals.
            var scheduledAtEqual = ScheduledAt == null ? that.ScheduledAt == null : ScheduledAt.Equals(that.ScheduledAt);
            return scheduledIdEqual && combatInstanceIdEqual && scheduledAtEqual;
        }

        public override bool Equals(object? that)
        {
            if (that == null)
                return false;
            // An object of a different type becomes null through the as-cast and is reported as
            // unequal.
            var that_ = that as CombatTurnTimeoutTimer;
            if (that_ == null)
                return false;
            return Equals(that_);
        }

        public static bool operator ==(CombatTurnTimeoutTimer? this_, CombatTurnTimeoutTimer? that)
        {
            // The object casts keep the null tests from recursing into this operator.
            // object.Equals is true only when both sides are null.
            if ((object?)this_ == null || (object?)that == null)
                return object.Equals(this_, that);
            return this_.Equals(that);
        }

        public static bool operator !=(CombatTurnTimeoutTimer? this_, CombatTurnTimeoutTimer? that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return !object.Equals(this_, that);
            return !this_.Equals(that);
        }
    }
}
