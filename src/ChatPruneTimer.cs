/*
 * Holds a scheduling row made of a ulong ScheduledId and a ScheduleAt value. The class compares by
 * value and reads and writes itself through the nested BSATN struct. ScheduleAt is a reference,
 * and the parameterless constructor leaves it null, so hashing and equality both handle a null
 * ScheduledAt. Read builds that null-holding instance and relies on ReadFields to set both fields.
 */
namespace SpacetimeDB.Types
{
    using System;
    using SpacetimeDB.BSATN;
    using System.Runtime.Serialization;
    using SpacetimeDB.ClientApi;

    [Type]
    [DataContract]
    public sealed partial class ChatPruneTimer : System.IEquatable<ChatPruneTimer>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "scheduled_id")]
        public ulong ScheduledId;
        [DataMember(Name = "scheduled_at")]
        public SpacetimeDB.ScheduleAt ScheduledAt;

        /// <summary>
        /// Stores both arguments unchecked; a null ScheduledAt passes through.
        /// </summary>
        public ChatPruneTimer(
            ulong ScheduledId,
            SpacetimeDB.ScheduleAt ScheduledAt
        )
        {
            this.ScheduledId = ScheduledId;
            this.ScheduledAt = ScheduledAt;
        }

        /// <summary>
        /// The null-forgiving assignment suppresses the nullable warning while leaving ScheduledAt
        /// actually null until ReadFields or a caller sets it.
        /// </summary>
        public ChatPruneTimer()
        {
            this.ScheduledAt = null!;
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"ChatPruneTimer {{ ScheduledId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledId)}, ScheduledAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledAt)} }}";

        /// <summary>
        /// A null ScheduledAt contributes 0, so a timer with ScheduledId 9 and no schedule hashes
        /// to 9.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            unchecked
            {
                hashCode ^= ScheduledId.GetHashCode();
                hashCode ^= (ScheduledAt is null ? 0 : ScheduledAt.GetHashCode());
            }
            return hashCode;
        }

        /// <summary>
        /// Two timers are equal when their ids match and their ScheduledAt values are both null or
        /// equal by ScheduleAt's own Equals.
        /// </summary>
        public bool Equals(ChatPruneTimer that)
        {
            if (that is null)
            {
                return false;
            }
            var scheduledIdEquals = ScheduledId.Equals(that.ScheduledId);
            var scheduledAtEquals = ScheduledAt == null ? that.ScheduledAt == null : ScheduledAt.Equals(that.ScheduledAt);
            return scheduledIdEquals && scheduledAtEquals;
        }

        /// <summary>
        /// Null and other types are rejected before the typed overload is used.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as ChatPruneTimer;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        /// <summary>
        /// Casting to object keeps the null checks from calling this operator again. object.Equals
        /// returns true when both sides are null.
        /// </summary>
        public static bool operator ==(ChatPruneTimer this_, ChatPruneTimer that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(ChatPruneTimer this_, ChatPruneTimer that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<ChatPruneTimer>
        {
            /// <summary>
            /// ScheduledAt is read and written by ScheduleAt's own codec, and ScheduledId by the
            /// U64 codec.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 ScheduledIdRW = new();
            internal static readonly SpacetimeDB.ScheduleAt.BSATN ScheduledAtRW = new();

            /// <summary>
            /// Returns a filled instance; between construction and ReadFields, ScheduledAt is still
            /// null.
            /// </summary>
            public ChatPruneTimer Read(System.IO.BinaryReader reader)
            {
                ChatPruneTimer result = new ChatPruneTimer();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, ChatPruneTimer value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Describes the row as a two-element product, ScheduledId then ScheduledAt, each typed
            /// by its static reader.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<ChatPruneTimer>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(ScheduledId), ScheduledIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(ScheduledAt), ScheduledAtRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<ChatPruneTimer>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
