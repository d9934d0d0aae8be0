/*
 * Links a character to a known spell and its level under a 64-bit Id, and serializes that record
 * with BSATN. As with the sibling row types, BSATN.Read creates an empty instance filled by
 * ReadFields, Write calls WriteFields, and GetAlgebraicType registers a four-element product in
 * field order. Equality, hashing and the operators compare all four fields by value.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CharacterKnownSpellEntity
        : IEquatable<CharacterKnownSpellEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        /// <summary>
        /// Id is the only 64-bit field and is serialized by U64. The other three fields are uint
        /// and use U32.
        /// </summary>
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        [DataMember(Name = "spell_id")]
        public uint SpellId;
        [DataMember(Name = "spell_level")]
        public uint SpellLevel;

        /// <summary>
        /// Stores the four values without validation. The this. prefix is needed because the
        /// parameters shadow the fields.
        /// </summary>
        public CharacterKnownSpellEntity(
            ulong Id,
            uint CharacterId,
            uint SpellId,
            uint SpellLevel
        )
        {
            this.Id = Id;
            this.CharacterId = CharacterId;
            this.SpellId = SpellId;
            this.SpellLevel = SpellLevel;
        }

        /// <summary>
        /// Leaves all fields at zero, the starting point for BSATN.Read.
        /// </summary>
        public CharacterKnownSpellEntity()
        {
        }

        /// <summary>
        /// Stateless serializer whose four field serializers are static and declared in field
        /// order.
        /// </summary>
        public readonly struct BSATN
            : IReadWrite<CharacterKnownSpellEntity>
        {
            internal static readonly U64 IdRW = new();
            internal static readonly U32 CharacterIdRW = new();
            internal static readonly U32 SpellIdRW = new();
            internal static readonly U32 SpellLevelRW = new();

            /// <summary>
            /// Creates a zeroed instance and lets ReadFields fill it from the reader.
            /// </summary>
            public CharacterKnownSpellEntity Read(
                BinaryReader reader
            )
            {
                CharacterKnownSpellEntity
                    result = new CharacterKnownSpellEntity();
                result.ReadFields(reader);
                return result;
            }

            public void Write(
                BinaryWriter writer,
                CharacterKnownSpellEntity value
            )
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers a product of Id, CharacterId, SpellId and SpellLevel in that order, each
            /// typed by its serializer. Reordering the fields means reordering these elements to
            /// match.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(
                ITypeRegistrar registrar
            ) => registrar
                .RegisterType<CharacterKnownSpellEntity>(
                    _ => new AlgebraicType.Product(
                        new AggregateElement[] { new(
                            nameof(Id),
                            IdRW.GetAlgebraicType(registrar)
                        ), new(
                            nameof(CharacterId),
                            CharacterIdRW.GetAlgebraicType(
                                registrar
                            )
                        ), new(
                            nameof(SpellId),
                            SpellIdRW.GetAlgebraicType(
                                registrar
                            )
                        ), new(
                            nameof(SpellLevel),
                            SpellLevelRW.GetAlgebraicType(
                                registrar
                            )
                        ), }
                    )
                );

            AlgebraicType IReadWrite<
                CharacterKnownSpellEntity
            >.GetAlgebraicType(ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }

        /// <summary>
        /// Returns a new stateless BSATN for callers that only see IStructuralReadWrite.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new BSATN();
        }

        public override string ToString() =>
            $"CharacterKnownSpellEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, SpellId = {SpacetimeDB.BSATN.StringUtil.GenericToString(SpellId)}, SpellLevel = {SpacetimeDB.BSATN.StringUtil.GenericToString(SpellLevel)} }}";
        /// <summary>
        /// XORs the four field hashes, and a uint hashes to its own value. With Id = 0, CharacterId
        /// = 7, SpellId = 7 and SpellLevel = 2, the two 7s cancel and the hash is 2. Records that
        /// differ only by swapping equal-width values share a hash, but equal records always match.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= Id.GetHashCode();
            hashCode ^= CharacterId.GetHashCode();
            hashCode ^= SpellId.GetHashCode();
            hashCode ^= SpellLevel.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// Returns false for null, otherwise true only when all four fields match. Every comparison
        /// is evaluated before they are combined.
        /// </summary>
        public bool Equals(CharacterKnownSpellEntity that)
        {
            if (((object)that) == null)
            {
                return false;
            }

            var Id_equals = Id.Equals(that.Id);
            var
                CharacterId_equals = CharacterId.Equals(that.CharacterId);
            var SpellId_equals = SpellId.Equals(that.SpellId);
            var
                SpellLevel_equals = SpellLevel.Equals(that.SpellLevel);
            return
                Id_equals &&
                CharacterId_equals &&
                SpellId_equals &&
                SpellLevel_equals;
        }

        /// <summary>
        /// An argument of another type fails the as cast and gives false, as null does.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }

            var that_ = that as CharacterKnownSpellEntity;
            if (((object)that_) == null)
            {
                return false;
            }

            return Equals(that_);
        }

        /// <summary>
        /// With a null operand, the result is true only when both are null. The casts to object
        /// avoid re-entering this operator.
        /// </summary>
        public static bool operator ==(
            CharacterKnownSpellEntity
            this_,
            CharacterKnownSpellEntity that
        )
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }

            return this_.Equals(that);
        }

        /// <summary>
        /// Negates the same logic as ==, including the null case.
        /// </summary>
        public static bool operator !=(
            CharacterKnownSpellEntity
            this_,
            CharacterKnownSpellEntity that
        )
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }

            return !this_.Equals(that);
        }
    }
}
