/*
 * Holds one party invite: an id, an optional party id, the inviting and invited character ids and
 * a creation timestamp. It lets the SpacetimeDB BSATN layer read, write and describe this record.
 * The nested BSATN struct reads by creating an empty instance and filling it through ReadFields,
 * and writes through WriteFields. Its registered product type lists the five fields in declaration
 * order, with PartyId described as an optional u64. Equality and hashing compare every field by
 * value, including the nullable PartyId, and the == and != operators defer to Equals after
 * handling null operands.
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
    public sealed partial class PartyInviteEntity : IEquatable<PartyInviteEntity>, IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public ulong Id;
        /// <summary>
        /// Nullable, so an invite can carry no party id; the BSATN side matches this with a
        /// ValueOption reader instead of a plain U64.
        /// </summary>
        [DataMember(Name = "party_id")]
        public ulong? PartyId;
        [DataMember(Name = "inviter_character_id")]
        public uint InviterCharacterId;
        [DataMember(Name = "invitee_character_id")]
        public uint InviteeCharacterId;
        [DataMember(Name = "created_at")]
        public Timestamp CreatedAt;

        public PartyInviteEntity(
            ulong Id,
            ulong? PartyId,
            uint InviterCharacterId,
            uint InviteeCharacterId,
            Timestamp CreatedAt
        )
        {
            this.Id = Id;
            this.PartyId = PartyId;
            this.InviterCharacterId = InviterCharacterId;
            this.InviteeCharacterId = InviteeCharacterId;
            this.CreatedAt = CreatedAt;
        }

        /// <summary>
        /// Leaves PartyId null and the other fields at their defaults until ReadFields populates
        /// them during Read.
        /// </summary>
        public PartyInviteEntity()
        {
        }

        public readonly struct BSATN : IReadWrite<PartyInviteEntity>
        {
            /// <summary>
            /// These are shared statics, since the readonly struct keeps no state and GetSerializer
            /// creates a fresh copy on each call.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            /// <summary>
            /// ValueOption wraps the U64 reader for the nullable ulong, so the registered element
            /// type for PartyId is an option around u64 rather than a bare u64.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.ValueOption<ulong, SpacetimeDB.BSATN.U64> PartyIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 InviterCharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 InviteeCharacterIdRW = new();
            internal static readonly Timestamp.BSATN CreatedAtRW = new();

            public PartyInviteEntity Read(System.IO.BinaryReader reader)
            {
                var value = new PartyInviteEntity();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, PartyInviteEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// The elements are built from nameof, so renaming a C# field changes the element name
            /// in the registered type.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<PartyInviteEntity>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(PartyId), PartyIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(InviterCharacterId), InviterCharacterIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(InviteeCharacterId), InviteeCharacterIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CreatedAt), CreatedAtRW.GetAlgebraicType(registrar)),
            }));

            /// <summary>
            /// Forwards the interface member to the public overload, which returns the narrower Ref
            /// type.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<PartyInviteEntity>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"PartyInviteEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, PartyId = {SpacetimeDB.BSATN.StringUtil.GenericToString(PartyId)}, InviterCharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(InviterCharacterId)}, InviteeCharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(InviteeCharacterId)}, CreatedAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(CreatedAt)} }}";
        /// <summary>
        /// Folds the five field hashes together with XOR. When PartyId has no value,
        /// Nullable.GetHashCode returns 0, so a missing party id adds nothing to the result.
        /// </summary>
        public override int GetHashCode()
        {
            int idHashCode = Id.GetHashCode();
            int partyIdHashCode = PartyId.GetHashCode();
            int inviterCharacterIdHashCode = InviterCharacterId.GetHashCode();
            int inviteeCharacterIdHashCode = InviteeCharacterId.GetHashCode();
            int createdAtHashCode = CreatedAt.GetHashCode();
            return idHashCode ^ partyIdHashCode ^ inviterCharacterIdHashCode ^ inviteeCharacterIdHashCode ^ createdAtHashCode;
        }
        public bool Equals(PartyInviteEntity that)
        {
            // The null check goes through object so it stays a reference comparison rather than
            // re-entering the overloaded ==.
            if (((object)that) == null)
            {
                return false;
            }
            bool idEquals = Id.Equals(that.Id);
            // Nullable.Equals treats two missing party ids as equal, and a missing one as unequal
            // to any present value.
            bool partyIdEquals = PartyId.Equals(that.PartyId);
            bool inviterCharacterIdEquals = InviterCharacterId.Equals(that.InviterCharacterId);
            bool inviteeCharacterIdEquals = InviteeCharacterId.Equals(that.InviteeCharacterId);
            bool createdAtEquals = CreatedAt.Equals(that.CreatedAt);
            return idEquals && partyIdEquals && inviterCharacterIdEquals && inviteeCharacterIdEquals && createdAtEquals;
        }

        public override bool Equals(System.Object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as SpacetimeDB.Types.PartyInviteEntity;
            if (that_ == null)
            {
                return false;
            }
            return this.Equals(that_);
        }
        public static bool operator ==(PartyInviteEntity this_, PartyInviteEntity that)
        {
            // When either side is null, object.Equals decides: two nulls compare equal, and one
            // null compares unequal.
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        public static bool operator !=(PartyInviteEntity this_, PartyInviteEntity that)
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
