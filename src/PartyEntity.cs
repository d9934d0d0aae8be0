/*
 * Holds one party record (an id, the leader's character id and a creation timestamp) and lets the
 * SpacetimeDB BSATN layer read, write and describe it. The nested BSATN struct reads by building
 * an empty instance and filling it through ReadFields, and writes by handing the value to
 * WriteFields. It also registers a product type whose three elements follow the field order.
 * Equality and hashing compare all three fields by value, and the == and != operators defer to
 * Equals once null operands are settled.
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
    public sealed partial class PartyEntity : IEquatable<PartyEntity>, IStructuralReadWrite
    {
        /// <summary>
        /// The DataMember names are snake_case for data-contract serialization, while the algebraic
        /// type registered below uses the C# field names taken from nameof.
        /// </summary>
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "leader_character_id")]
        public uint LeaderCharacterId;
        [DataMember(Name = "created_at")]
        public Timestamp CreatedAt;

        public PartyEntity(
            ulong Id,
            uint LeaderCharacterId,
            Timestamp CreatedAt
        )
        {
            this.Id = Id;
            this.LeaderCharacterId = LeaderCharacterId;
            this.CreatedAt = CreatedAt;
        }

        /// <summary>
        /// Leaves every field at its default (0, 0 and a default Timestamp); Read needs it to get
        /// an instance before ReadFields fills the fields in.
        /// </summary>
        public PartyEntity()
        {
        }

        public readonly struct BSATN : IReadWrite<PartyEntity>
        {
            /// <summary>
            /// These are static because the readonly struct has no instance state, so each BSATN
            /// value handed out by GetSerializer shares the same field readers and writers.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 LeaderCharacterIdRW = new();
            internal static readonly Timestamp.BSATN CreatedAtRW = new();

            public PartyEntity Read(System.IO.BinaryReader reader)
            {
                var value = new PartyEntity();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, PartyEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// RegisterType is given a factory that builds the product type from each field's own
            /// algebraic type, passing the same registrar down so nested types register through it
            /// too.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<PartyEntity>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(LeaderCharacterId), LeaderCharacterIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CreatedAt), CreatedAtRW.GetAlgebraicType(registrar)),
            }));

            /// <summary>
            /// Explicit interface member that forwards to the public method, so interface callers
            /// get an AlgebraicType while direct callers keep the Ref type.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<PartyEntity>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"PartyEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, LeaderCharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(LeaderCharacterId)}, CreatedAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(CreatedAt)} }}";
        /// <summary>
        /// Combines the field hashes with XOR, so equal hashes cancel: Id 5 and LeaderCharacterId 5
        /// both hash to 5, leaving only the CreatedAt hash.
        /// </summary>
        public override int GetHashCode()
        {
            int idHashCode = Id.GetHashCode();
            int leaderCharacterIdHashCode = LeaderCharacterId.GetHashCode();
            int createdAtHashCode = CreatedAt.GetHashCode();
            return idHashCode ^ leaderCharacterIdHashCode ^ createdAtHashCode;
        }
        public bool Equals(PartyEntity that)
        {
            // Casting to object makes this a plain reference check instead of a call to the
            // overloaded == operator.
            if (((object)that) == null)
            {
                return false;
            }
            bool idEquals = Id.Equals(that.Id);
            bool leaderCharacterIdEquals = LeaderCharacterId.Equals(that.LeaderCharacterId);
            bool createdAtEquals = CreatedAt.Equals(that.CreatedAt);
            return idEquals && leaderCharacterIdEquals && createdAtEquals;
        }

        public override bool Equals(System.Object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as SpacetimeDB.Types.PartyEntity;
            if (that_ == null)
            {
                return false;
            }
            return this.Equals(that_);
        }
        public static bool operator ==(PartyEntity this_, PartyEntity that)
        {
            // With a null operand, object.Equals returns true only when both sides are null, so
            // null == null is true and entity == null is false.
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        public static bool operator !=(PartyEntity this_, PartyEntity that)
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
