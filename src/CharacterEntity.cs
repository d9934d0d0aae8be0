/*
 * Describes a player character row: a 32-bit id, the owning Identity, a name, level and
 * experience, the current map, last login time, combat and riding flags, and a race id. It
 * supports BSATN encoding through the nested BSATN struct that GetSerializer hands out. That
 * struct creates a blank character and fills it with ReadFields, writes with WriteFields, and
 * registers a ten-element product type. Name is the only field that may be null, so hashing and
 * equality guard it, and the parameterless constructor starts it as an empty string.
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
    public sealed partial class CharacterEntity : IEquatable<CharacterEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "identity")]
        public Identity Identity;
        /// <summary>
        /// Name is the only reference-typed field. The parameterless constructor sets it to "", but
        /// any code can still assign null, and the hashing and equality below allow for that.
        /// </summary>
        [DataMember(Name = "name")]
        public string Name;
        [DataMember(Name = "level")]
        public uint Level;
        [DataMember(Name = "xp")]
        public ulong Xp;
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "last_login")]
        public Timestamp LastLogin;
        [DataMember(Name = "in_combat")]
        public bool InCombat;
        [DataMember(Name = "race_id")]
        public uint RaceId;
        [DataMember(Name = "is_riding")]
        public bool IsRiding;

        /// <summary>
        /// All ten values are stored as given, including a null Name if one is passed.
        /// </summary>
        public CharacterEntity(
            uint Id,
            Identity Identity,
            string Name,
            uint Level,
            ulong Xp,
            uint MapId,
            Timestamp LastLogin,
            bool InCombat,
            uint RaceId,
            bool IsRiding
        )
        {
            this.Id = Id;
            this.Identity = Identity;
            this.Name = Name;
            this.Level = Level;
            this.Xp = Xp;
            this.MapId = MapId;
            this.LastLogin = LastLogin;
            this.InCombat = InCombat;
            this.RaceId = RaceId;
            this.IsRiding = IsRiding;
        }

        /// <summary>
        /// Starting Name as an empty string means a character created for BSATN.Read, or by
        /// callers, has a non-null Name before any field is set.
        /// </summary>
        public CharacterEntity()
        {
            Name = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        /// <summary>
        /// The per-field serializers live in static fields, so every BSATN value shares them; Name
        /// uses the BSATN String reader and writer, and Identity uses its own BSATN.
        /// </summary>
        public readonly struct BSATN : IReadWrite<CharacterEntity>
        {
            internal static readonly SpacetimeDB.BSATN.U32 IdRW = new();
            internal static readonly Identity.BSATN IdentityRW = new();
            internal static readonly SpacetimeDB.BSATN.String NameRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 LevelRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 XpRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 MapIdRW = new();
            internal static readonly Timestamp.BSATN LastLoginRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool InCombatRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 RaceIdRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool IsRidingRW = new();

            /// <summary>
            /// Each call builds a new character and relies on ReadFields to fill it from the
            /// reader.
            /// </summary>
            public CharacterEntity Read(BinaryReader reader)
            {
                var result = new CharacterEntity();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, CharacterEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// The product type lists ten elements in declaration order, each named with nameof, so
            /// renaming a field also changes the registered element name.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                registrar.RegisterType<CharacterEntity>(
                    _ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                        new(nameof(Identity), IdentityRW.GetAlgebraicType(registrar)),
                        new(nameof(Name), NameRW.GetAlgebraicType(registrar)),
                        new(nameof(Level), LevelRW.GetAlgebraicType(registrar)),
                        new(nameof(Xp), XpRW.GetAlgebraicType(registrar)),
                        new(nameof(MapId), MapIdRW.GetAlgebraicType(registrar)),
                        new(nameof(LastLogin), LastLoginRW.GetAlgebraicType(registrar)),
                        new(nameof(InCombat), InCombatRW.GetAlgebraicType(registrar)),
                        new(nameof(RaceId), RaceIdRW.GetAlgebraicType(registrar)),
                        new(nameof(IsRiding), IsRidingRW.GetAlgebraicType(registrar)),
                    })
                );

            AlgebraicType SpacetimeDB.BSATN.IReadWrite<CharacterEntity>.GetAlgebraicType(ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }

        public override string ToString() =>
            $"CharacterEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Id)}, Identity = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Identity)}, Name = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Name)}, Level = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Level)}, Xp = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Xp)}, MapId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.MapId)}, LastLogin = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.LastLogin)}, InCombat = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.InCombat)}, RaceId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.RaceId)}, IsRiding = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.IsRiding)} }}";

        public override int GetHashCode()
        {
            // A null Name contributes 0, so hashing never throws; otherwise the string's hash
            // joins the XOR. Because bools hash to 0 or 1, InCombat = true with IsRiding = true
            // cancels out just like both false.
            int hashCode = this.Id.GetHashCode();
            hashCode ^= this.Identity.GetHashCode();
            hashCode ^= this.Name == null ? 0 : this.Name.GetHashCode();
            hashCode ^= this.Level.GetHashCode();
            hashCode ^= this.Xp.GetHashCode();
            hashCode ^= this.MapId.GetHashCode();
            hashCode ^= this.LastLogin.GetHashCode();
            hashCode ^= this.InCombat.GetHashCode();
            hashCode ^= this.RaceId.GetHashCode();
            hashCode ^= this.IsRiding.GetHashCode();
            return hashCode;
        }

        public bool Equals(CharacterEntity that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            bool idEquals = this.Id.Equals(that.Id);
            bool identityEquals = this.Identity.Equals(that.Identity);
            // This is a null-safe name test: two null names are equal, a null name against "" is
            // not, and non-null names are compared with ordinal, case-sensitive string equality.
            bool nameEquals = this.Name == null ? that.Name == null : this.Name.Equals(that.Name);
            bool levelEquals = this.Level.Equals(that.Level);
            bool xpEquals = this.Xp.Equals(that.Xp);
            bool mapIdEquals = this.MapId.Equals(that.MapId);
            bool lastLoginEquals = this.LastLogin.Equals(that.LastLogin);
            bool inCombatEquals = this.InCombat.Equals(that.InCombat);
            bool raceIdEquals = this.RaceId.Equals(that.RaceId);
            bool isRidingEquals = this.IsRiding.Equals(that.IsRiding);
            // Every one of the ten comparisons must hold; for example, two rows that differ only
            // in Xp are unequal.
            return idEquals && identityEquals && nameEquals && levelEquals && xpEquals && mapIdEquals && lastLoginEquals && inCombatEquals && raceIdEquals && isRidingEquals;
        }
        /// <summary>
        /// Rejects null and non-CharacterEntity arguments with false, then defers to the typed
        /// Equals.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CharacterEntity;
            if (((object)that_) == null)
            {
                return false;
            }
            return this.Equals(that_);
        }

        public static bool operator ==(CharacterEntity this_, CharacterEntity that)
        {
            // Casting to object keeps these null tests from calling this operator again; when one
            // side is null, equality holds only if both are null.
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CharacterEntity this_, CharacterEntity that)
        {
            // This is the exact negation of ==, so a null character and a non-null character are
            // reported as different.
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
