/*
 * Holds one scheduled entry that ties a combat id and a seed to a ScheduleAt value, with BSATN
 * serialization and value equality. BSATN.Read fills the four fields in order from a BinaryReader,
 * BSATN.Write delegates to the instance's WriteFields, and GetAlgebraicType registers the matching
 * product type. ScheduledAt is the only reference-typed field, so hashing and Equals check it for
 * null.
 */
#nullable enable

using System.Runtime.Serialization;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CombatFinalizeTimer : SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<CombatFinalizeTimer>
    {
        [DataMember(Name = "scheduled_id")]
        public ulong ScheduledId;
        [DataMember(Name = "combat_id")]
        public ulong CombatId;
        [DataMember(Name = "combat_seed")]
        public ulong CombatSeed;
        /// <summary>
        /// Unlike the three ulong fields, this is a reference that can be null, for instance right
        /// after the parameterless constructor.
        /// </summary>
        [DataMember(Name = "scheduled_at")]
        public SpacetimeDB.ScheduleAt ScheduledAt;

        /// <summary>
        /// Stores the arguments unchecked; passing null for ScheduledAt is possible despite the
        /// nullable context, and the equality members handle it.
        /// </summary>
        public CombatFinalizeTimer(
            ulong ScheduledId,
            ulong CombatId,
            ulong CombatSeed,
            SpacetimeDB.ScheduleAt ScheduledAt
        )
        {
            this.ScheduledId = ScheduledId;
            this.CombatId = CombatId;
            this.CombatSeed = CombatSeed;
            this.ScheduledAt = ScheduledAt;
        }

        /// <summary>
        /// The null! assignment only silences the nullable warning. The instance holds a null
        /// ScheduledAt until something, such as BSATN.Read's initializer, sets it.
        /// </summary>
        public CombatFinalizeTimer()
        {
            this.ScheduledAt = null!;
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"CombatFinalizeTimer {{ ScheduledId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledId)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, CombatSeed = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatSeed)}, ScheduledAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledAt)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatFinalizeTimer>
        {
            internal static readonly SpacetimeDB.BSATN.U64 ScheduledIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatSeedRW = new();
            /// <summary>
            /// Serializes ScheduledAt with the BSATN struct nested in ScheduleAt, not a primitive
            /// serializer.
            /// </summary>
            internal static readonly SpacetimeDB.ScheduleAt.BSATN ScheduledAtRW = new();

            /// <summary>
            /// Reads the id, combat id, seed and schedule in that fixed order, which has to match
            /// what WriteFields emits.
            /// </summary>
            public SpacetimeDB.Types.CombatFinalizeTimer Read(System.IO.BinaryReader reader) =>
                new CombatFinalizeTimer
                {
                    ScheduledId = ScheduledIdRW.Read(reader),
                    CombatId = CombatIdRW.Read(reader),
                    CombatSeed = CombatSeedRW.Read(reader),
                    ScheduledAt = ScheduledAtRW.Read(reader),
                };

            public void Write(System.IO.BinaryWriter writer, CombatFinalizeTimer value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Describes the four fields to the registrar in Read's order, under their C# names.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CombatFinalizeTimer>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new(nameof(ScheduledId), ScheduledIdRW.GetAlgebraicType(registrar)),
                new(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                new(nameof(CombatSeed), CombatSeedRW.GetAlgebraicType(registrar)),
                new(nameof(ScheduledAt), ScheduledAtRW.GetAlgebraicType(registrar)),
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatFinalizeTimer>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        /// <summary>
        /// A null ScheduledAt adds 0 to the XOR, so hashing never dereferences it.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= ScheduledId.GetHashCode();
            hashCode ^= CombatId.GetHashCode();
            hashCode ^= CombatSeed.GetHashCode();
            hashCode ^= ScheduledAt == null ? 0 : ScheduledAt.GetHashCode();
            return hashCode;
        }

        public bool Equals(CombatFinalizeTimer that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            // Two null ScheduledAt values count as equal, and null against a non-null value does
            // not. When this side is non-null, the comparison falls to ScheduledAt.Equals.
            return
                ScheduledId.Equals(that.ScheduledId) &&
                CombatId.Equals(that.CombatId) &&
                CombatSeed.Equals(that.CombatSeed) &&
                (ScheduledAt == null ? that.ScheduledAt == null : ScheduledAt.Equals(that.ScheduledAt));
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CombatFinalizeTimer;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        /// <summary>
        /// Routes null operands through object.Equals and non-null ones through the field-wise
        /// Equals; != below negates the same logic.
        /// </summary>
        public static bool operator ==(CombatFinalizeTimer this_, CombatFinalizeTimer that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CombatFinalizeTimer this_, CombatFinalizeTimer that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
