using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using System.Linq;

namespace SpacetimeDB.Types
{
    [DataContract]
    [SpacetimeDB.Type]
    public sealed partial class CombatResult : SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<CombatResult>
    {
        [DataMember(Name = "combat_id")]
        public ulong CombatId;
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "combat_type")]
        public CombatType CombatType;
        [DataMember(Name = "created_at")]
        public Timestamp CreatedAt;
        [DataMember(Name = "winner_team")]
        public TeamSide WinnerTeam;
        [DataMember(Name = "winner_character_ids")]
        public List<uint> WinnerCharacterIds;
        [DataMember(Name = "loser_character_ids")]
        public List<uint> LoserCharacterIds;
        [DataMember(Name = "finished_at")]
        public Timestamp FinishedAt;
        [DataMember(Name = "total_xp")]
        public ulong TotalXp;
        [DataMember(Name = "total_komas")]
        public ulong TotalKomas;

        public CombatResult(
            ulong CombatId,
            uint MapId,
            CombatType CombatType,
            Timestamp CreatedAt,
            TeamSide WinnerTeam,
            List<uint> WinnerCharacterIds,
            List<uint> LoserCharacterIds,
            Timestamp FinishedAt,
            ulong TotalXp,
            ulong TotalKomas
        )
        {
            this.CombatId = CombatId;
            this.MapId = MapId;
            this.CombatType = CombatType;
            this.CreatedAt = CreatedAt;
            this.WinnerTeam = WinnerTeam;
            this.WinnerCharacterIds = WinnerCharacterIds;
            this.LoserCharacterIds = LoserCharacterIds;
            this.FinishedAt = FinishedAt;
            this.TotalXp = TotalXp;
            this.TotalKomas = TotalKomas;
        }

        public CombatResult()
        {
            this.WinnerCharacterIds = new();
            this.LoserCharacterIds = new();
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatResult>
        {
            internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 MapIdRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<CombatType> CombatTypeRW = new();
            internal static readonly Timestamp.BSATN CreatedAtRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<TeamSide> WinnerTeamRW = new();
            internal static readonly SpacetimeDB.BSATN.List<uint, SpacetimeDB.BSATN.U32> WinnerCharacterIdsRW = new();
            internal static readonly SpacetimeDB.BSATN.List<uint, SpacetimeDB.BSATN.U32> LoserCharacterIdsRW = new();
            internal static readonly Timestamp.BSATN FinishedAtRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 TotalXpRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 TotalKomasRW = new();

            public CombatResult Read(System.IO.BinaryReader reader) => new CombatResult
            {
                CombatId = CombatIdRW.Read(reader),
                MapId = MapIdRW.Read(reader),
                CombatType = CombatTypeRW.Read(reader),
                CreatedAt = CreatedAtRW.Read(reader),
                WinnerTeam = WinnerTeamRW.Read(reader),
                WinnerCharacterIds = WinnerCharacterIdsRW.Read(reader),
                LoserCharacterIds = LoserCharacterIdsRW.Read(reader),
                FinishedAt = FinishedAtRW.Read(reader),
                TotalXp = TotalXpRW.Read(reader),
                TotalKomas = TotalKomasRW.Read(reader),
            };

            public void Write(System.IO.BinaryWriter writer, CombatResult value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CombatResult>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new("CombatId", CombatIdRW.GetAlgebraicType(registrar)),
                new("MapId", MapIdRW.GetAlgebraicType(registrar)),
                new("CombatType", CombatTypeRW.GetAlgebraicType(registrar)),
                new("CreatedAt", CreatedAtRW.GetAlgebraicType(registrar)),
                new("WinnerTeam", WinnerTeamRW.GetAlgebraicType(registrar)),
                new("WinnerCharacterIds", WinnerCharacterIdsRW.GetAlgebraicType(registrar)),
                new("LoserCharacterIds", LoserCharacterIdsRW.GetAlgebraicType(registrar)),
                new("FinishedAt", FinishedAtRW.GetAlgebraicType(registrar)),
                new("TotalXp", TotalXpRW.GetAlgebraicType(registrar)),
                new("TotalKomas", TotalKomasRW.GetAlgebraicType(registrar)),
            }));

            AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatResult>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"CombatResult {{ CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, MapId = {SpacetimeDB.BSATN.StringUtil.GenericToString(MapId)}, CombatType = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatType)}, CreatedAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(CreatedAt)}, WinnerTeam = {SpacetimeDB.BSATN.StringUtil.GenericToString(WinnerTeam)}, WinnerCharacterIds = {SpacetimeDB.BSATN.StringUtil.GenericToString(WinnerCharacterIds)}, LoserCharacterIds = {SpacetimeDB.BSATN.StringUtil.GenericToString(LoserCharacterIds)}, FinishedAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(FinishedAt)}, TotalXp = {SpacetimeDB.BSATN.StringUtil.GenericToString(TotalXp)}, TotalKomas = {SpacetimeDB.BSATN.StringUtil.GenericToString(TotalKomas)} }}";

        public override int GetHashCode()
        {
            int hashCode = CombatId.GetHashCode();
            hashCode = hashCode ^ MapId.GetHashCode();
            hashCode = hashCode ^ CombatType.GetHashCode();
            hashCode = hashCode ^ CreatedAt.GetHashCode();
            hashCode = hashCode ^ WinnerTeam.GetHashCode();
            int WinnerCharacterIds_hashCode = 0;
            if (WinnerCharacterIds != null)
            {
                var hashCode_ = new System.HashCode(); for (int i_ = 0; i_ < WinnerCharacterIds.Count; i_++) { var elem_ = WinnerCharacterIds[i_]; hashCode_.Add(elem_.GetHashCode()); } WinnerCharacterIds_hashCode = hashCode_.ToHashCode();
            }
            hashCode = hashCode ^ WinnerCharacterIds_hashCode;
            int LoserCharacterIds_hashCode = 0;
            if (LoserCharacterIds != null)
            {
                var hashCode_ = new System.HashCode(); for (int i_ = 0; i_ < LoserCharacterIds.Count; i_++) { var elem_ = LoserCharacterIds[i_]; hashCode_.Add(elem_.GetHashCode()); } LoserCharacterIds_hashCode = hashCode_.ToHashCode();
            }
            hashCode = hashCode ^ LoserCharacterIds_hashCode;
            hashCode = hashCode ^ FinishedAt.GetHashCode();
            hashCode = hashCode ^ TotalXp.GetHashCode();
            hashCode = hashCode ^ TotalKomas.GetHashCode();
            return hashCode;
        }

        public bool Equals(CombatResult that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            var CombatIdEqual = this.CombatId.Equals(that.CombatId);
            var MapIdEqual = this.MapId.Equals(that.MapId);
            var CombatTypeEqual = this.CombatType.Equals(that.CombatType);
            var CreatedAtEqual = this.CreatedAt.Equals(that.CreatedAt);
            var WinnerTeamEqual = this.WinnerTeam.Equals(that.WinnerTeam);
            var WinnerCharacterIdsEqual = this.WinnerCharacterIds != null && that.WinnerCharacterIds != null ? Enumerable.SequenceEqual(this.WinnerCharacterIds, that.WinnerCharacterIds)
                : this.WinnerCharacterIds == null && that.WinnerCharacterIds == null;
            var LoserCharacterIdsEqual = this.LoserCharacterIds != null && that.LoserCharacterIds != null ? Enumerable.SequenceEqual(this.LoserCharacterIds, that.LoserCharacterIds)
                : this.LoserCharacterIds == null && that.LoserCharacterIds == null;
            var FinishedAtEqual = this.FinishedAt.Equals(that.FinishedAt);
            var TotalXpEqual = this.TotalXp.Equals(that.TotalXp);
            var TotalKomasEqual = this.TotalKomas.Equals(that.TotalKomas);
            return CombatIdEqual && MapIdEqual && CombatTypeEqual && CreatedAtEqual && WinnerTeamEqual && WinnerCharacterIdsEqual && LoserCharacterIdsEqual && FinishedAtEqual && TotalXpEqual && TotalKomasEqual;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CombatResult;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(CombatResult this_, CombatResult that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CombatResult this_, CombatResult that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
