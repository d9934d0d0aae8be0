/*
 * Defines a plain record of eight public fields (two ulong ids, a uint character id, a TeamSide, a
 * bool, two ulong gains and a uint day) that compares by value and converts to and from the BSATN
 * binary format. The nested BSATN struct is the entry point for that format: Read creates an empty
 * instance with the parameterless constructor and hands the reader to ReadFields, Write hands the
 * writer to WriteFields, and GetAlgebraicType registers the matching product schema. Equals,
 * GetHashCode and both operators look at the same eight fields, so they agree with each other.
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
    public sealed partial class CombatArchiveParticipant : IEquatable<CombatArchiveParticipant>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        /// <summary>
        /// Each DataMember Name gives the snake_case key used by DataContract serializers, while
        /// the BSATN schema below names elements with nameof, which gives the PascalCase member
        /// name.
        /// </summary>
        [DataMember(Name = "id")]
        public ulong Id;

        [DataMember(Name = "combat_id")]
        public ulong CombatId;

        [DataMember(Name = "character_id")]
        public uint CharacterId;

        /// <summary>
        /// An enum field whose binary form goes through the Enum&lt;TeamSide&gt; reader-writer
        /// declared in the nested BSATN struct.
        /// </summary>
        [DataMember(Name = "team")]
        public SpacetimeDB.Types.TeamSide Team;

        [DataMember(Name = "won")]
        public bool Won;

        [DataMember(Name = "xp_gained")]
        public ulong XpGained;

        [DataMember(Name = "komas_gained")]
        public ulong KomasGained;

        [DataMember(Name = "finished_day")]
        public uint FinishedDay;

        /// <summary>
        /// Assigns every field exactly as given with no checks, so any combination of values, zeros
        /// included, is accepted.
        /// </summary>
        public CombatArchiveParticipant(
            ulong Id,
            ulong CombatId,
            uint CharacterId,
            SpacetimeDB.Types.TeamSide Team,
            bool Won,
            ulong XpGained,
            ulong KomasGained,
            uint FinishedDay
        )
        {
            this.Id = Id;
            this.CombatId = CombatId;
            this.CharacterId = CharacterId;
            this.Team = Team;
            this.Won = Won;
            this.XpGained = XpGained;
            this.KomasGained = KomasGained;
            this.FinishedDay = FinishedDay;
        }

        /// <summary>
        /// Leaves every field at its default (zero, false, default(TeamSide)); BSATN.Read starts
        /// from this instance before filling it.
        /// </summary>
        public CombatArchiveParticipant()
        {
        }

        /// <summary>
        /// Returns a new BSATN struct, which carries no instance state of its own.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        /// <summary>
        /// Formats every field through StringUtil.GenericToString; the doubled braces print as
        /// literal braces in the interpolated string.
        /// </summary>
        public override string ToString() =>
            $"CombatArchiveParticipant {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, Team = {SpacetimeDB.BSATN.StringUtil.GenericToString(Team)}, Won = {SpacetimeDB.BSATN.StringUtil.GenericToString(Won)}, XpGained = {SpacetimeDB.BSATN.StringUtil.GenericToString(XpGained)}, KomasGained = {SpacetimeDB.BSATN.StringUtil.GenericToString(KomasGained)}, FinishedDay = {SpacetimeDB.BSATN.StringUtil.GenericToString(FinishedDay)} }}";

        /// <summary>
        /// XORs the eight field hashes onto a starting value of 0. Because Equals compares exactly
        /// these fields, equal instances always hash alike, so a new field must be added here and
        /// in Equals together.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= Id.GetHashCode();
            hashCode ^= CombatId.GetHashCode();
            hashCode ^= CharacterId.GetHashCode();
            hashCode ^= Team.GetHashCode();
            hashCode ^= Won.GetHashCode();
            hashCode ^= XpGained.GetHashCode();
            hashCode ^= KomasGained.GetHashCode();
            hashCode ^= FinishedDay.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// Returns false for null, otherwise true only when all eight fields match; each comparison
        /// is computed before the final &amp;&amp; joins them.
        /// </summary>
        public bool Equals(CombatArchiveParticipant that)
        {
            if (that is null)
            {
                return false;
            }
            var idEquals = Id.Equals(that.Id);
            var combatIdEquals = CombatId.Equals(that.CombatId);
            var characterIdEquals = CharacterId.Equals(that.CharacterId);
            var teamEquals = Team.Equals(that.Team);
            var wonEquals = Won.Equals(that.Won);
            var xpGainedEquals = XpGained.Equals(that.XpGained);
            var komasGainedEquals = KomasGained.Equals(that.KomasGained);
            var finishedDayEquals = FinishedDay.Equals(that.FinishedDay);
            return idEquals && combatIdEquals && characterIdEquals && teamEquals && wonEquals && xpGainedEquals && komasGainedEquals && finishedDayEquals;
        }

        /// <summary>
        /// Rejects null and any object that is not a CombatArchiveParticipant, then defers to the
        /// typed Equals.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that is null)
            {
                return false;
            }
            var that_ = that as CombatArchiveParticipant;
            if (that_ is null)
            {
                return false;
            }
            return Equals(that_);
        }

        /// <summary>
        /// When either side is null, object.Equals decides: two nulls give true and a single null
        /// gives false; otherwise the field-wise Equals runs.
        /// </summary>
        public static bool operator ==(CombatArchiveParticipant this_, CombatArchiveParticipant that)
        {
            if (this_ is null || that is null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        /// <summary>
        /// Exact negation of ==, with the same null handling: null != null is false, and null !=
        /// instance is true.
        /// </summary>
        public static bool operator !=(CombatArchiveParticipant this_, CombatArchiveParticipant that)
        {
            if (this_ is null || that is null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        /// <summary>
        /// Stateless reader-writer; the static field serializers below are shared by every copy of
        /// the struct.
        /// </summary>
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.CombatArchiveParticipant>
        {
            /// <summary>
            /// One serializer per field, chosen by field type: U64 for ulong, U32 for uint, Enum
            /// for TeamSide and Bool for bool.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<SpacetimeDB.Types.TeamSide> TeamRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool WonRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 XpGainedRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 KomasGainedRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 FinishedDayRW = new();

            /// <summary>
            /// Builds an empty instance and lets ReadFields populate it from the reader, so the
            /// parameterless constructor must remain public.
            /// </summary>
            public CombatArchiveParticipant Read(BinaryReader reader)
            {
                var ret = new CombatArchiveParticipant();
                ret.ReadFields(reader);
                return ret;
            }

            /// <summary>
            /// Delegates entirely to WriteFields on the value, so value must be non-null.
            /// </summary>
            public void Write(BinaryWriter writer, CombatArchiveParticipant value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers this type with the registrar as a product of eight named elements, each
            /// typed by its field serializer; the order of this list is the field order of the
            /// schema.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CombatArchiveParticipant>(_ => new AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Team), TeamRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Won), WonRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(XpGained), XpGainedRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(KomasGained), KomasGainedRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(FinishedDay), FinishedDayRW.GetAlgebraicType(registrar)),
            }));

            /// <summary>
            /// Explicit interface form that forwards to the public overload and returns its
            /// registered reference as the AlgebraicType the interface expects.
            /// </summary>
            AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.CombatArchiveParticipant>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
