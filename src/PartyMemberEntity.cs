/*
 * Holds one party membership, linking a party id to a character id, with its own id and a joined
 * sequence number. It lets the SpacetimeDB BSATN layer read, write and describe this record. The
 * nested BSATN struct reads by building an empty instance and filling it through ReadFields, and
 * writes through WriteFields. Its registered product type lists the four fields in declaration
 * order. Equality compares all four fields by value, hashing XORs their hashes, and the == and !=
 * operators defer to Equals once nulls are handled.
 */
using System;
using System.Runtime.Serialization;
using System.Text.Json.Serialization;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [Type]
    [DataContract]
    public sealed partial class PartyMemberEntity : IEquatable<PartyMemberEntity>, IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "party_id")]
        public ulong PartyId;
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        /// <summary>
        /// JoinedSeq is an unsigned 64-bit counter rather than a Timestamp, and it is compared and
        /// hashed like the other numeric fields.
        /// </summary>
        [DataMember(Name = "joined_seq")]
        public ulong JoinedSeq;

        public PartyMemberEntity(
            ulong Id,
            ulong PartyId,
            uint CharacterId,
            ulong JoinedSeq
        )
        {
            this.Id = Id;
            this.PartyId = PartyId;
            this.CharacterId = CharacterId;
            this.JoinedSeq = JoinedSeq;
        }

        /// <summary>
        /// Leaves all four numeric fields at 0; Read depends on it to get an instance before
        /// ReadFields fills it.
        /// </summary>
        public PartyMemberEntity()
        {
        }

        public readonly struct BSATN : IReadWrite<PartyMemberEntity>
        {
            /// <summary>
            /// These are static and shared, because the readonly BSATN struct holds no per-instance
            /// data.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 PartyIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 JoinedSeqRW = new();

            public PartyMemberEntity Read(System.IO.BinaryReader reader)
            {
                var value = new PartyMemberEntity();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, PartyMemberEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// The factory passes the registrar into each field's GetAlgebraicType, and the element
            /// names come from nameof, so they match the C# field names rather than the snake_case
            /// DataMember names.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<PartyMemberEntity>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(PartyId), PartyIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(JoinedSeq), JoinedSeqRW.GetAlgebraicType(registrar)),
            }));

            /// <summary>
            /// Explicit interface member forwarding to the public method so that both signatures
            /// return the same registered type.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<PartyMemberEntity>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"PartyMemberEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, PartyId = {SpacetimeDB.BSATN.StringUtil.GenericToString(PartyId)}, CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, JoinedSeq = {SpacetimeDB.BSATN.StringUtil.GenericToString(JoinedSeq)} }}";
        /// <summary>
        /// XOR ignores field order, so swapped values collide: Id 1 with PartyId 2 and Id 2 with
        /// PartyId 1 both give 3 before CharacterId and JoinedSeq are mixed in.
        /// </summary>
        public override int GetHashCode()
        {
            int idHashCode = Id.GetHashCode();
            int partyIdHashCode = PartyId.GetHashCode();
            int characterIdHashCode = CharacterId.GetHashCode();
            int joinedSeqHashCode = JoinedSeq.GetHashCode();
            return idHashCode ^ partyIdHashCode ^ characterIdHashCode ^ joinedSeqHashCode;
        }
        public bool Equals(PartyMemberEntity that)
        {
            // Casting to object keeps this a reference null test instead of a call to the
            // overloaded operator.
            if (((object)that) == null)
            {
                return false;
            }
            bool idEquals = Id.Equals(that.Id);
            bool partyIdEquals = PartyId.Equals(that.PartyId);
            bool characterIdEquals = CharacterId.Equals(that.CharacterId);
            bool joinedSeqEquals = JoinedSeq.Equals(that.JoinedSeq);
            return idEquals && partyIdEquals && characterIdEquals && joinedSeqEquals;
        }

        public override bool Equals(System.Object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as SpacetimeDB.Types.PartyMemberEntity;
            if (that_ == null)
            {
                return false;
            }
            return this.Equals(that_);
        }
        public static bool operator ==(PartyMemberEntity this_, PartyMemberEntity that)
        {
            // With a null operand, object.Equals returns true only if both sides are null;
            // otherwise the comparison goes to the field-by-field Equals.
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        public static bool operator !=(PartyMemberEntity this_, PartyMemberEntity that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
    }
}
