/*
 * Holds one row pairing a character with a mob definition, recording whether it was seen or
 * defeated, a kill count and a first-seen timestamp, and makes that row readable and writable in
 * the BSATN binary format. The nested BSATN struct is what GetSerializer hands out. Its Read
 * creates an empty instance and lets ReadFields fill it, its Write delegates to WriteFields, and
 * its GetAlgebraicType registers the row's product type with a registrar. Equality compares all
 * seven fields by value, and the == and != operators and GetHashCode are kept consistent with it.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;
using SpacetimeDB;
using SpacetimeDB.Types;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CharacterBestiaryEntity : IEquatable<CharacterBestiaryEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        /// <summary>
        /// The DataMember names are the snake_case keys used by data-contract serialization, while
        /// the BSATN type description below takes its element names from nameof, which gives the
        /// PascalCase field names.
        /// </summary>
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        [DataMember(Name = "mob_definition_id")]
        public uint MobDefinitionId;
        [DataMember(Name = "seen")]
        public bool Seen;
        [DataMember(Name = "defeated")]
        public bool Defeated;
        [DataMember(Name = "kill_count")]
        public uint KillCount;
        [DataMember(Name = "first_seen_at")]
        public Timestamp FirstSeenAt;

        /// <summary>
        /// The parameters share the field names, so each assignment needs this. to reach the field
        /// rather than the parameter.
        /// </summary>
        public CharacterBestiaryEntity(
            ulong Id,
            uint CharacterId,
            uint MobDefinitionId,
            bool Seen,
            bool Defeated,
            uint KillCount,
            Timestamp FirstSeenAt
        )
        {
            this.Id = Id;
            this.CharacterId = CharacterId;
            this.MobDefinitionId = MobDefinitionId;
            this.Seen = Seen;
            this.Defeated = Defeated;
            this.KillCount = KillCount;
            this.FirstSeenAt = FirstSeenAt;
        }

        /// <summary>
        /// BSATN.Read uses this to get a blank instance whose fields are then filled from the
        /// reader; until then every field holds its type's default value.
        /// </summary>
        public CharacterBestiaryEntity()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly struct BSATN : IReadWrite<CharacterBestiaryEntity>
        {
            /// <summary>
            /// The per-field readers and writers are static and shared by all BSATN values, so the
            /// new BSATN that GetSerializer returns carries no per-field state of its own.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 MobDefinitionIdRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool SeenRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool DefeatedRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 KillCountRW = new();
            internal static readonly Timestamp.BSATN FirstSeenAtRW = new();

            public CharacterBestiaryEntity Read(BinaryReader reader)
            {
                var result = new CharacterBestiaryEntity();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, CharacterBestiaryEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers this class with the registrar and describes it as a product of seven named
            /// elements, listed in the same order as the field declarations; reordering either side
            /// changes the layout this describes.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                registrar.RegisterType<CharacterBestiaryEntity>(
                    _ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                        new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                        new(nameof(MobDefinitionId), MobDefinitionIdRW.GetAlgebraicType(registrar)),
                        new(nameof(Seen), SeenRW.GetAlgebraicType(registrar)),
                        new(nameof(Defeated), DefeatedRW.GetAlgebraicType(registrar)),
                        new(nameof(KillCount), KillCountRW.GetAlgebraicType(registrar)),
                        new(nameof(FirstSeenAt), FirstSeenAtRW.GetAlgebraicType(registrar)),
                    })
                );

            /// <summary>
            /// The interface asks for an AlgebraicType, so this explicit implementation forwards to
            /// the public method and returns its Ref result.
            /// </summary>
            AlgebraicType SpacetimeDB.BSATN.IReadWrite<CharacterBestiaryEntity>.GetAlgebraicType(ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }

        public override string ToString() =>
            $"CharacterBestiaryEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Id)}, CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.CharacterId)}, MobDefinitionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.MobDefinitionId)}, Seen = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Seen)}, Defeated = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Defeated)}, KillCount = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.KillCount)}, FirstSeenAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.FirstSeenAt)} }}";

        public override int GetHashCode()
        {
            // Field hashes are combined with XOR. Because a bool hashes to 1 or 0, Seen = true
            // with Defeated = true contributes 1 ^ 1 = 0, the same as both false. Such rows still
            // differ under Equals; only their hash codes coincide.
            int hashCode = this.Id.GetHashCode();
            hashCode ^= this.CharacterId.GetHashCode();
            hashCode ^= this.MobDefinitionId.GetHashCode();
            hashCode ^= this.Seen.GetHashCode();
            hashCode ^= this.Defeated.GetHashCode();
            hashCode ^= this.KillCount.GetHashCode();
            hashCode ^= this.FirstSeenAt.GetHashCode();
            return hashCode;
        }

        public bool Equals(CharacterBestiaryEntity that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            // Every field comparison runs before the results are combined, and two rows are equal
            // only when all seven fields match.
            bool idEquals = this.Id.Equals(that.Id);
            bool characterIdEquals = this.CharacterId.Equals(that.CharacterId);
            bool mobDefinitionIdEquals = this.MobDefinitionId.Equals(that.MobDefinitionId);
            bool seenEquals = this.Seen.Equals(that.Seen);
            bool defeatedEquals = this.Defeated.Equals(that.Defeated);
            bool killCountEquals = this.KillCount.Equals(that.KillCount);
            bool firstSeenAtEquals = this.FirstSeenAt.Equals(that.FirstSeenAt);
            return idEquals && characterIdEquals && mobDefinitionIdEquals && seenEquals && defeatedEquals && killCountEquals && firstSeenAtEquals;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            // The as cast yields null for an object of any other type, and that case returns false
            // instead of throwing.
            var that_ = that as CharacterBestiaryEntity;
            if (((object)that_) == null)
            {
                return false;
            }
            return this.Equals(that_);
        }

        public static bool operator ==(CharacterBestiaryEntity this_, CharacterBestiaryEntity that)
        {
            // Casting to object makes these null checks use reference comparison instead of
            // recursing into this operator; object.Equals then returns true only when both sides
            // are null.
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CharacterBestiaryEntity this_, CharacterBestiaryEntity that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
