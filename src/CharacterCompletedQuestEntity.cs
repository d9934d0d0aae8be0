/*
 * Represents a record that a character completed a quest at a given time, with a 64-bit row id,
 * and provides BSATN binary reading and writing plus value equality for it. GetSerializer returns
 * the nested BSATN struct. Its Read builds a blank instance and fills it through ReadFields, its
 * Write hands off to WriteFields, and its GetAlgebraicType registers a four-element product type.
 * Equals, the operators and GetHashCode all use the same four fields.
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
    public sealed partial class CharacterCompletedQuestEntity : IEquatable<CharacterCompletedQuestEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        [DataMember(Name = "quest_id")]
        public uint QuestId;
        [DataMember(Name = "completed_at")]
        public Timestamp CompletedAt;

        /// <summary>
        /// Assigns all four fields directly; nothing is validated, so a zero id or a default
        /// timestamp is stored as given.
        /// </summary>
        public CharacterCompletedQuestEntity(
            ulong Id,
            uint CharacterId,
            uint QuestId,
            Timestamp CompletedAt
        )
        {
            this.Id = Id;
            this.CharacterId = CharacterId;
            this.QuestId = QuestId;
            this.CompletedAt = CompletedAt;
        }

        /// <summary>
        /// Leaves every field at its default so that BSATN.Read can create the object first and
        /// fill it afterwards.
        /// </summary>
        public CharacterCompletedQuestEntity()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly struct BSATN : IReadWrite<CharacterCompletedQuestEntity>
        {
            /// <summary>
            /// These per-field serializers are static and shared, so the BSATN struct itself holds
            /// no instance data.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 QuestIdRW = new();
            internal static readonly Timestamp.BSATN CompletedAtRW = new();

            /// <summary>
            /// Depends on ReadFields to consume this type's fields from the reader; each call
            /// returns a new instance.
            /// </summary>
            public CharacterCompletedQuestEntity Read(BinaryReader reader)
            {
                var result = new CharacterCompletedQuestEntity();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, CharacterCompletedQuestEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// The element list follows field declaration order (Id, CharacterId, QuestId,
            /// CompletedAt), and the names come from nameof, so renaming a field also renames its
            /// element.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                registrar.RegisterType<CharacterCompletedQuestEntity>(
                    _ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                        new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                        new(nameof(QuestId), QuestIdRW.GetAlgebraicType(registrar)),
                        new(nameof(CompletedAt), CompletedAtRW.GetAlgebraicType(registrar)),
                    })
                );

            AlgebraicType SpacetimeDB.BSATN.IReadWrite<CharacterCompletedQuestEntity>.GetAlgebraicType(ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }

        public override string ToString() =>
            $"CharacterCompletedQuestEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Id)}, CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.CharacterId)}, QuestId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.QuestId)}, CompletedAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.CompletedAt)} }}";

        public override int GetHashCode()
        {
            // This is a plain XOR of field hashes. A uint hashes to its own value, so CharacterId
            // = 7 and QuestId = 7 cancel each other (7 ^ 7 = 0). Unequal rows can therefore share
            // a hash, but equal rows always hash alike.
            int hashCode = this.Id.GetHashCode();
            hashCode ^= this.CharacterId.GetHashCode();
            hashCode ^= this.QuestId.GetHashCode();
            hashCode ^= this.CompletedAt.GetHashCode();
            return hashCode;
        }

        public bool Equals(CharacterCompletedQuestEntity that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            // All four comparisons are computed before the && chain, so no field comparison is
            // skipped.
            bool idEquals = this.Id.Equals(that.Id);
            bool characterIdEquals = this.CharacterId.Equals(that.CharacterId);
            bool questIdEquals = this.QuestId.Equals(that.QuestId);
            bool completedAtEquals = this.CompletedAt.Equals(that.CompletedAt);
            return idEquals && characterIdEquals && questIdEquals && completedAtEquals;
        }

        /// <summary>
        /// Null and objects of other types both return false; only a CharacterCompletedQuestEntity
        /// reaches the typed Equals.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CharacterCompletedQuestEntity;
            if (((object)that_) == null)
            {
                return false;
            }
            return this.Equals(that_);
        }

        public static bool operator ==(CharacterCompletedQuestEntity this_, CharacterCompletedQuestEntity that)
        {
            // The object casts keep this operator from calling itself; when either side is null,
            // the result is true only if both are.
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CharacterCompletedQuestEntity this_, CharacterCompletedQuestEntity that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
