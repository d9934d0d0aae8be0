using System;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    [DataContract]
    [SpacetimeDB.Type]
    public sealed partial class CombatSpawnCell : SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<CombatSpawnCell>
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "combat_id")]
        public ulong CombatId;
        [DataMember(Name = "team")]
        public TeamSide Team;
        [DataMember(Name = "x")]
        public int X;
        [DataMember(Name = "y")]
        public int Y;
        [DataMember(Name = "occupied_by")]
        public uint? OccupiedBy;

        public CombatSpawnCell(
            ulong Id,
            ulong CombatId,
            TeamSide Team,
            int X,
            int Y,
            uint? OccupiedBy
        )
        {
            this.Id = Id;
            this.CombatId = CombatId;
            this.Team = Team;
            this.X = X;
            this.Y = Y;
            this.OccupiedBy = OccupiedBy;
        }

        public CombatSpawnCell()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatSpawnCell>
        {
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<TeamSide> TeamRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 XRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 YRW = new();
            internal static readonly SpacetimeDB.BSATN.ValueOption<uint, SpacetimeDB.BSATN.U32> OccupiedByRW = new();

            public CombatSpawnCell Read(System.IO.BinaryReader reader) => new CombatSpawnCell
            {
                Id = IdRW.Read(reader),
                CombatId = CombatIdRW.Read(reader),
                Team = TeamRW.Read(reader),
                X = XRW.Read(reader),
                Y = YRW.Read(reader),
                OccupiedBy = OccupiedByRW.Read(reader),
            };

            public void Write(System.IO.BinaryWriter writer, CombatSpawnCell value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CombatSpawnCell>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new("Id", IdRW.GetAlgebraicType(registrar)),
                new("CombatId", CombatIdRW.GetAlgebraicType(registrar)),
                new("Team", TeamRW.GetAlgebraicType(registrar)),
                new("X", XRW.GetAlgebraicType(registrar)),
                new("Y", YRW.GetAlgebraicType(registrar)),
                new("OccupiedBy", OccupiedByRW.GetAlgebraicType(registrar)),
            }));

            AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatSpawnCell>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"CombatSpawnCell {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, Team = {SpacetimeDB.BSATN.StringUtil.GenericToString(Team)}, X = {SpacetimeDB.BSATN.StringUtil.GenericToString(X)}, Y = {SpacetimeDB.BSATN.StringUtil.GenericToString(Y)}, OccupiedBy = {SpacetimeDB.BSATN.StringUtil.GenericToString(OccupiedBy)} }}";

        public override int GetHashCode()
        {
            int hashCode = Id.GetHashCode();
            hashCode = hashCode ^ CombatId.GetHashCode();
            hashCode = hashCode ^ Team.GetHashCode();
            hashCode = hashCode ^ X.GetHashCode();
            hashCode = hashCode ^ Y.GetHashCode();
            hashCode = hashCode ^ OccupiedBy.GetHashCode();
            return hashCode;
        }

        public bool Equals(CombatSpawnCell that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            var IdEqual = this.Id.Equals(that.Id);
            var CombatIdEqual = this.CombatId.Equals(that.CombatId);
            var TeamEqual = this.Team.Equals(that.Team);
            var XEqual = this.X.Equals(that.X);
            var YEqual = this.Y.Equals(that.Y);
            var OccupiedByEqual = this.OccupiedBy.Equals(that.OccupiedBy);
            return IdEqual && CombatIdEqual && TeamEqual && XEqual && YEqual && OccupiedByEqual;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CombatSpawnCell;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(CombatSpawnCell this_, CombatSpawnCell that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CombatSpawnCell this_, CombatSpawnCell that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
