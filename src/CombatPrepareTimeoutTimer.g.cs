using System;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    [DataContract]
    [SpacetimeDB.Type]
    public sealed partial class CombatPrepareTimeoutTimer : SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<CombatPrepareTimeoutTimer>
    {
        [DataMember(Name = "scheduled_id")]
        public ulong ScheduledId;
        [DataMember(Name = "combat_id")]
        public ulong CombatId;
        [DataMember(Name = "scheduled_at")]
        public SpacetimeDB.ScheduleAt ScheduledAt;

        public CombatPrepareTimeoutTimer(
            ulong ScheduledId,
            ulong CombatId,
            SpacetimeDB.ScheduleAt ScheduledAt
        )
        {
            this.ScheduledId = ScheduledId;
            this.CombatId = CombatId;
            this.ScheduledAt = ScheduledAt;
        }

        public CombatPrepareTimeoutTimer()
        {
            this.ScheduledAt = null!;
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatPrepareTimeoutTimer>
        {
            internal static readonly SpacetimeDB.BSATN.U64 ScheduledIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
            internal static readonly SpacetimeDB.ScheduleAt.BSATN ScheduledAtRW = new();

            public CombatPrepareTimeoutTimer Read(System.IO.BinaryReader reader) => new CombatPrepareTimeoutTimer
            {
                ScheduledId = ScheduledIdRW.Read(reader),
                CombatId = CombatIdRW.Read(reader),
                ScheduledAt = ScheduledAtRW.Read(reader),
            };

            public void Write(System.IO.BinaryWriter writer, CombatPrepareTimeoutTimer value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CombatPrepareTimeoutTimer>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new("ScheduledId", ScheduledIdRW.GetAlgebraicType(registrar)),
                new("CombatId", CombatIdRW.GetAlgebraicType(registrar)),
                new("ScheduledAt", ScheduledAtRW.GetAlgebraicType(registrar)),
            }));

            AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatPrepareTimeoutTimer>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"CombatPrepareTimeoutTimer {{ ScheduledId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledId)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, ScheduledAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledAt)} }}";

        public override int GetHashCode()
        {
            int hashCode = ScheduledId.GetHashCode();
            hashCode = hashCode ^ CombatId.GetHashCode();
            hashCode = hashCode ^ (ScheduledAt == null ? 0 : ScheduledAt.GetHashCode());
            return hashCode;
        }

        public bool Equals(CombatPrepareTimeoutTimer that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            var ScheduledIdEqual = this.ScheduledId.Equals(that.ScheduledId);
            var CombatIdEqual = this.CombatId.Equals(that.CombatId);
            var ScheduledAtEqual = (this.ScheduledAt == null && that.ScheduledAt == null) || (this.ScheduledAt != null && this.ScheduledAt.Equals(that.ScheduledAt));
            return ScheduledIdEqual && CombatIdEqual && ScheduledAtEqual;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CombatPrepareTimeoutTimer;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(CombatPrepareTimeoutTimer this_, CombatPrepareTimeoutTimer that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CombatPrepareTimeoutTimer this_, CombatPrepareTimeoutTimer that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
