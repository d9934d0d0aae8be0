/*
 * Holds one combat-team row (an id, the combat it belongs to, and a TeamSide) and converts it to
 * and from BSATN through the nested BSATN struct. Read creates an empty instance and fills it with
 * ReadFields, and Write passes the value to WriteFields. GetAlgebraicType describes the row as a
 * three-field product. Equals, GetHashCode and both operators compare all three fields by value.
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
    public sealed partial class CombatTeamEntity : IEquatable<CombatTeamEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "combat_id")]
        public ulong CombatId;
        /// <summary>
        /// Stored as an enum. On the wire it goes through an Enum&lt;TeamSide&gt; reader/writer,
        /// not a numeric one.
        /// </summary>
        [DataMember(Name = "team")]
        public TeamSide Team;

        public CombatTeamEntity(
            ulong Id,
            ulong CombatId,
            TeamSide Team
        )
        {
            this.Id = Id;
            this.CombatId = CombatId;
            this.Team = Team;
        }

        /// <summary>
        /// Leaves Id, CombatId and Team at their defaults (0 and the enum's zero value) until Read
        /// fills them. No field here is a reference type that needs setting.
        /// </summary>
        public CombatTeamEntity()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatTeamEntity>
        {
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
            /// <summary>
            /// Each static reader/writer is shared by every serializer instance. Because the struct
            /// is readonly and holds only these statics, a new BSATN from GetSerializer carries no
            /// state of its own.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.Enum<TeamSide> TeamRW = new();

            public CombatTeamEntity Read(BinaryReader reader)
            {
                var result = new CombatTeamEntity();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, CombatTeamEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Elements are named with nameof, so the registered names are Id, CombatId and Team,
            /// not the DataMember names.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CombatTeamEntity>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Team), TeamRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatTeamEntity>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"CombatTeamEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, Team = {SpacetimeDB.BSATN.StringUtil.GenericToString(Team)} }}";

        /// <summary>
        /// With two equal ids, for example Id = 4 and CombatId = 4, the XOR gives 4 ^ 4 = 0 and
        /// only Team's hash is left. The hash is still consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = Id.GetHashCode();
            hashCode ^= CombatId.GetHashCode();
            hashCode ^= Team.GetHashCode();
            return hashCode;
        }


        public bool Equals(CombatTeamEntity? that)
        {
            if (that == null)
                return false;
            var idEqual = Id.Equals(that.Id);
            var combatIdEqual = CombatId.Equals(that.CombatId);
            // Uses == on the enum, which compares the underlying values directly.
            var teamEqual = Team == that.Team;
            return idEqual && combatIdEqual && teamEqual;
        }

        public override bool Equals(object? that)
        {
            if (that == null)
                return false;
            var that_ = that as CombatTeamEntity;
            if (that_ == null)
                return false;
            return Equals(that_);
        }

        public static bool operator ==(CombatTeamEntity? this_, CombatTeamEntity? that)
        {
            // Cast to object so that null is tested by reference rather than through this
            // operator. Two nulls compare equal, and one null compares unequal.
            if ((object?)this_ == null || (object?)that == null)
                return object.Equals(this_, that);
            return this_.Equals(that);
        }

        public static bool operator !=(CombatTeamEntity? this_, CombatTeamEntity? that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return !object.Equals(this_, that);
            return !this_.Equals(that);
        }
    }
}
