/*
 * Defines a two-field record, a ulong ScheduledId and a ScheduleAt value, with value equality and
 * BSATN binary conversion through its nested BSATN struct. Read starts from the parameterless
 * constructor and fills the instance via ReadFields, Write passes the writer to WriteFields, and
 * GetAlgebraicType registers a two-element product schema. ScheduledAt is a reference that can be
 * null, so equality and hashing check it for null.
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
    public sealed partial class CombatArchivePurgeTimer : IEquatable<CombatArchivePurgeTimer>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        /// <summary>
        /// The snake_case DataMember names serve DataContract serializers; the BSATN schema uses
        /// the PascalCase names from nameof.
        /// </summary>
        [DataMember(Name = "scheduled_id")]
        public ulong ScheduledId;

        [DataMember(Name = "scheduled_at")]
        public SpacetimeDB.ScheduleAt ScheduledAt;

        public CombatArchivePurgeTimer(
            ulong ScheduledId,
            SpacetimeDB.ScheduleAt ScheduledAt
        )
        {
            this.ScheduledId = ScheduledId;
            this.ScheduledAt = ScheduledAt;
        }

        public CombatArchivePurgeTimer()
        {
            // Sets ScheduledAt to null with the null-forgiving operator, so the field stays empty
            // until ReadFields or a caller assigns it; GetHashCode and Equals both accept that
            // null.
            ScheduledAt = null!;
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() =>
            $"CombatArchivePurgeTimer {{ ScheduledId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledId)}, ScheduledAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledAt)} }}";

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= ScheduledId.GetHashCode();
            // A null ScheduledAt contributes 0, so an instance from the parameterless constructor
            // hashes to ScheduledId's hash alone.
            hashCode ^= ScheduledAt is null ? 0 : ScheduledAt.GetHashCode();
            return hashCode;
        }

        public bool Equals(CombatArchivePurgeTimer that)
        {
            if (that is null)
            {
                return false;
            }
            var scheduledIdEquals = ScheduledId.Equals(that.ScheduledId);
            // Two null ScheduledAt values count as equal and a null here against a non-null value
            // there gives false; otherwise ScheduleAt's own Equals decides.
            var scheduledAtEquals = ScheduledAt is null ? that.ScheduledAt is null : ScheduledAt.Equals(that.ScheduledAt);
            return scheduledIdEquals && scheduledAtEquals;
        }

        public override bool Equals(object that)
        {
            if (that is null)
            {
                return false;
            }
            var that_ = that as CombatArchivePurgeTimer;
            if (that_ is null)
            {
                return false;
            }
            return Equals(that_);
        }

        /// <summary>
        /// Null on either side goes to object.Equals, so two null references are equal and a single
        /// null is not; otherwise the typed Equals runs.
        /// </summary>
        public static bool operator ==(CombatArchivePurgeTimer this_, CombatArchivePurgeTimer that)
        {
            if (this_ is null || that is null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        /// <summary>
        /// Same null rules as ==, with the result inverted.
        /// </summary>
        public static bool operator !=(CombatArchivePurgeTimer this_, CombatArchivePurgeTimer that)
        {
            if (this_ is null || that is null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        /// <summary>
        /// Stateless serializer struct whose static field serializers are shared by all its copies.
        /// </summary>
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.CombatArchivePurgeTimer>
        {
            internal static readonly SpacetimeDB.BSATN.U64 ScheduledIdRW = new();
            /// <summary>
            /// ScheduleAt supplies its own nested BSATN serializer, which is used here for reading,
            /// writing and describing the schema.
            /// </summary>
            internal static readonly SpacetimeDB.ScheduleAt.BSATN ScheduledAtRW = new();

            /// <summary>
            /// Returns an instance built by the parameterless constructor and then filled through
            /// ReadFields.
            /// </summary>
            public CombatArchivePurgeTimer Read(BinaryReader reader)
            {
                var ret = new CombatArchivePurgeTimer();
                ret.ReadFields(reader);
                return ret;
            }

            public void Write(BinaryWriter writer, CombatArchivePurgeTimer value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers the type as a product of ScheduledId followed by ScheduledAt, each element
            /// typed by its field serializer.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CombatArchivePurgeTimer>(_ => new AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(ScheduledId), ScheduledIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(ScheduledAt), ScheduledAtRW.GetAlgebraicType(registrar)),
            }));

            /// <summary>
            /// Forwards the interface call to the public overload above.
            /// </summary>
            AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.CombatArchivePurgeTimer>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
