/*
 * Stores the fact that a character finished a dungeon, keyed by a 64-bit id and stamped with a
 * completion time, and lets that record be serialized with BSATN and compared by value.
 * Serialization passes through the nested BSATN struct that GetSerializer returns. Its Read
 * allocates an empty record and calls ReadFields on it, its Write calls WriteFields on the given
 * value, and its GetAlgebraicType registers a product type listing the four fields. Hashing,
 * Equals and both operators agree on which fields matter.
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
    public sealed partial class CharacterDungeonCompletionEntity : IEquatable<CharacterDungeonCompletionEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        [DataMember(Name = "dungeon_id")]
        public uint DungeonId;
        [DataMember(Name = "completed_at")]
        public Timestamp CompletedAt;

        /// <summary>
        /// The parameter names mirror the fields, so this. selects the field being assigned.
        /// </summary>
        public CharacterDungeonCompletionEntity(
            ulong Id,
            uint CharacterId,
            uint DungeonId,
            Timestamp CompletedAt
        )
        {
            this.Id = Id;
            this.CharacterId = CharacterId;
            this.DungeonId = DungeonId;
            this.CompletedAt = CompletedAt;
        }

        /// <summary>
        /// A blank record is needed so that Read can construct it first and let ReadFields set each
        /// field from the stream.
        /// </summary>
        public CharacterDungeonCompletionEntity()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly struct BSATN : IReadWrite<CharacterDungeonCompletionEntity>
        {
            /// <summary>
            /// There is one static reader and writer per field, matching each field's type: U64 for
            /// Id, U32 for the two ids and Timestamp.BSATN for the time.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 DungeonIdRW = new();
            internal static readonly Timestamp.BSATN CompletedAtRW = new();

            public CharacterDungeonCompletionEntity Read(BinaryReader reader)
            {
                var result = new CharacterDungeonCompletionEntity();
                result.ReadFields(reader);
                return result;
            }

            /// <summary>
            /// The record is written by its own WriteFields; Write adds nothing before or after it.
            /// </summary>
            public void Write(BinaryWriter writer, CharacterDungeonCompletionEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// RegisterType is given a factory for the product type; its four elements carry the
            /// field names through nameof, in declaration order.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                registrar.RegisterType<CharacterDungeonCompletionEntity>(
                    _ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                        new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                        new(nameof(DungeonId), DungeonIdRW.GetAlgebraicType(registrar)),
                        new(nameof(CompletedAt), CompletedAtRW.GetAlgebraicType(registrar)),
                    })
                );

            /// <summary>
            /// This explicit implementation of the interface method returns the same registered
            /// reference as the public overload.
            /// </summary>
            AlgebraicType SpacetimeDB.BSATN.IReadWrite<CharacterDungeonCompletionEntity>.GetAlgebraicType(ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }

        public override string ToString() =>
            $"CharacterDungeonCompletionEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Id)}, CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.CharacterId)}, DungeonId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.DungeonId)}, CompletedAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.CompletedAt)} }}";

        public override int GetHashCode()
        {
            // Field hashes are combined with XOR. A uint hashes to its own value, so CharacterId =
            // 3 with DungeonId = 5 gives the same contribution (3 ^ 5 = 6) as CharacterId = 5 with
            // DungeonId = 3, yet Equals tells those two rows apart.
            int hashCode = this.Id.GetHashCode();
            hashCode ^= this.CharacterId.GetHashCode();
            hashCode ^= this.DungeonId.GetHashCode();
            hashCode ^= this.CompletedAt.GetHashCode();
            return hashCode;
        }

        public bool Equals(CharacterDungeonCompletionEntity that)
        {
            // A null argument is simply unequal; it never throws.
            if (((object)that) == null)
            {
                return false;
            }
            bool idEquals = this.Id.Equals(that.Id);
            bool characterIdEquals = this.CharacterId.Equals(that.CharacterId);
            bool dungeonIdEquals = this.DungeonId.Equals(that.DungeonId);
            bool completedAtEquals = this.CompletedAt.Equals(that.CompletedAt);
            // True only when the id, character, dungeon and completion time all match.
            return idEquals && characterIdEquals && dungeonIdEquals && completedAtEquals;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            // Anything that is not a CharacterDungeonCompletionEntity becomes null here and
            // compares unequal.
            var that_ = that as CharacterDungeonCompletionEntity;
            if (((object)that_) == null)
            {
                return false;
            }
            return this.Equals(that_);
        }

        public static bool operator ==(CharacterDungeonCompletionEntity this_, CharacterDungeonCompletionEntity that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CharacterDungeonCompletionEntity this_, CharacterDungeonCompletionEntity that)
        {
            // This is the exact negation of ==, including the null cases: two nulls give false,
            // and one null gives true.
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
