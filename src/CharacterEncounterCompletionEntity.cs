/*
 * Records that a character completed an encounter at a particular time, identified by a 64-bit row
 * id, and supports BSATN encoding and value comparison of that record. The nested BSATN struct,
 * obtained through GetSerializer, reads by creating a blank instance and filling it with
 * ReadFields. It writes through WriteFields and reports the row's shape by registering a
 * four-field product type. GetHashCode, both Equals overloads and the operators compare the same
 * four fields.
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
    public sealed partial class CharacterEncounterCompletionEntity : IEquatable<CharacterEncounterCompletionEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        [DataMember(Name = "encounter_id")]
        public uint EncounterId;
        [DataMember(Name = "completed_at")]
        public Timestamp CompletedAt;

        /// <summary>
        /// No checks are made; whatever ids and timestamp are passed become the field values.
        /// </summary>
        public CharacterEncounterCompletionEntity(
            ulong Id,
            uint CharacterId,
            uint EncounterId,
            Timestamp CompletedAt
        )
        {
            this.Id = Id;
            this.CharacterId = CharacterId;
            this.EncounterId = EncounterId;
            this.CompletedAt = CompletedAt;
        }

        /// <summary>
        /// Read needs this, because it creates the instance before any field value is known.
        /// </summary>
        public CharacterEncounterCompletionEntity()
        {
        }

        /// <summary>
        /// Each call returns a fresh BSATN struct; the struct has no instance fields, so all copies
        /// behave the same.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly struct BSATN : IReadWrite<CharacterEncounterCompletionEntity>
        {
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 EncounterIdRW = new();
            internal static readonly Timestamp.BSATN CompletedAtRW = new();

            /// <summary>
            /// Object creation and field decoding are split: this method only allocates and
            /// returns, while ReadFields does the decoding.
            /// </summary>
            public CharacterEncounterCompletionEntity Read(BinaryReader reader)
            {
                var result = new CharacterEncounterCompletionEntity();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, CharacterEncounterCompletionEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// The element order and names here mirror the class fields, and registration goes
            /// through the registrar, which hands back the Ref.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                registrar.RegisterType<CharacterEncounterCompletionEntity>(
                    _ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                        new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                        new(nameof(EncounterId), EncounterIdRW.GetAlgebraicType(registrar)),
                        new(nameof(CompletedAt), CompletedAtRW.GetAlgebraicType(registrar)),
                    })
                );

            AlgebraicType SpacetimeDB.BSATN.IReadWrite<CharacterEncounterCompletionEntity>.GetAlgebraicType(ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }

        public override string ToString() =>
            $"CharacterEncounterCompletionEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Id)}, CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.CharacterId)}, EncounterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.EncounterId)}, CompletedAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.CompletedAt)} }}";

        public override int GetHashCode()
        {
            // Fields are folded together with XOR, so identical field hashes cancel: CharacterId =
            // 9 and EncounterId = 9 contribute 9 ^ 9 = 0. Equal rows still hash equally, which is
            // what dictionaries and hash sets need.
            int hashCode = this.Id.GetHashCode();
            hashCode ^= this.CharacterId.GetHashCode();
            hashCode ^= this.EncounterId.GetHashCode();
            hashCode ^= this.CompletedAt.GetHashCode();
            return hashCode;
        }

        public bool Equals(CharacterEncounterCompletionEntity that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            // This is value equality across all four fields, and a null argument returns false.
            bool idEquals = this.Id.Equals(that.Id);
            bool characterIdEquals = this.CharacterId.Equals(that.CharacterId);
            bool encounterIdEquals = this.EncounterId.Equals(that.EncounterId);
            bool completedAtEquals = this.CompletedAt.Equals(that.CompletedAt);
            return idEquals && characterIdEquals && encounterIdEquals && completedAtEquals;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            // The type check uses as: a different runtime type produces null and a false result.
            var that_ = that as CharacterEncounterCompletionEntity;
            if (((object)that_) == null)
            {
                return false;
            }
            return this.Equals(that_);
        }

        public static bool operator ==(CharacterEncounterCompletionEntity this_, CharacterEncounterCompletionEntity that)
        {
            // Null handling runs first, with object casts so this operator is not re-entered;
            // object.Equals(null, null) is true, and one null side gives false.
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CharacterEncounterCompletionEntity this_, CharacterEncounterCompletionEntity that)
        {
            // This mirrors ==, negated in both the null branch and the value branch.
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
