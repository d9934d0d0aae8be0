/*
 * Holds one quest row as six public fields and gives it value equality and a binary codec.
 * Equality, hashing and ToString each walk the same six fields, so a field added to the class has
 * to be added to all of them and to the nested BSATN struct. To read a row, BSATN creates an
 * instance with the parameterless constructor and lets ReadFields fill it. To write one, it calls
 * WriteFields. GetAlgebraicType registers the row's shape as a product of the six fields in
 * declaration order.
 */
namespace SpacetimeDB.Types
{
    using System;
    using SpacetimeDB.BSATN;
    using System.Runtime.Serialization;
    using SpacetimeDB.ClientApi;

    [Type]
    [DataContract]
    public sealed partial class CharacterQuestEntity : System.IEquatable<CharacterQuestEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        /// <summary>
        /// The DataMember names are snake_case, while the algebraic type below names each element
        /// by its C# name through nameof.
        /// </summary>
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        [DataMember(Name = "quest_id")]
        public uint QuestId;
        [DataMember(Name = "giver_npc_id")]
        public uint GiverNpcId;
        [DataMember(Name = "status")]
        public SpacetimeDB.Types.StCharacterQuestStatus Status;
        [DataMember(Name = "accepted_at")]
        public SpacetimeDB.Timestamp AcceptedAt;

        /// <summary>
        /// Copies each argument into the field of the same name without checking it, so any mix of
        /// ids, status and time is accepted.
        /// </summary>
        public CharacterQuestEntity(
            ulong Id,
            uint CharacterId,
            uint QuestId,
            uint GiverNpcId,
            SpacetimeDB.Types.StCharacterQuestStatus Status,
            SpacetimeDB.Timestamp AcceptedAt
        )
        {
            this.Id = Id;
            this.CharacterId = CharacterId;
            this.QuestId = QuestId;
            this.GiverNpcId = GiverNpcId;
            this.Status = Status;
            this.AcceptedAt = AcceptedAt;
        }

        /// <summary>
        /// Leaves every field at its default value; Read depends on this constructor and then
        /// overwrites the fields through ReadFields.
        /// </summary>
        public CharacterQuestEntity()
        {
        }

        /// <summary>
        /// Returns a fresh BSATN struct; it holds only static per-field readers, so any instance
        /// serves equally well.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"CharacterQuestEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, QuestId = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestId)}, GiverNpcId = {SpacetimeDB.BSATN.StringUtil.GenericToString(GiverNpcId)}, Status = {SpacetimeDB.BSATN.StringUtil.GenericToString(Status)}, AcceptedAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(AcceptedAt)} }}";

        /// <summary>
        /// XORs the six field hashes, so their order does not matter. Small ulong and uint values
        /// hash to themselves, so Id 3 and CharacterId 6 give 3 ^ 6 = 5 before the other four are
        /// mixed in.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            unchecked
            {
                hashCode ^= Id.GetHashCode();
                hashCode ^= CharacterId.GetHashCode();
                hashCode ^= QuestId.GetHashCode();
                hashCode ^= GiverNpcId.GetHashCode();
                hashCode ^= Status.GetHashCode();
                hashCode ^= AcceptedAt.GetHashCode();
            }
            return hashCode;
        }

        /// <summary>
        /// All six comparisons are computed before they are combined, so every field is examined
        /// even when Id already differs. A null argument gives false.
        /// </summary>
        public bool Equals(CharacterQuestEntity that)
        {
            if (that is null)
            {
                return false;
            }
            var idEquals = Id.Equals(that.Id);
            var characterIdEquals = CharacterId.Equals(that.CharacterId);
            var questIdEquals = QuestId.Equals(that.QuestId);
            var giverNpcIdEquals = GiverNpcId.Equals(that.GiverNpcId);
            var statusEquals = Status == that.Status;
            var acceptedAtEquals = AcceptedAt.Equals(that.AcceptedAt);
            return idEquals && characterIdEquals && questIdEquals && giverNpcIdEquals && statusEquals && acceptedAtEquals;
        }

        /// <summary>
        /// The as cast yields null for any object that is not a CharacterQuestEntity, and the class
        /// is sealed, so only exact instances reach the typed Equals.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CharacterQuestEntity;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        /// <summary>
        /// Casting to object turns the null checks into reference comparisons, so the operator does
        /// not call itself. object.Equals gives true when both sides are null and false when only
        /// one is.
        /// </summary>
        public static bool operator ==(CharacterQuestEntity this_, CharacterQuestEntity that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CharacterQuestEntity this_, CharacterQuestEntity that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CharacterQuestEntity>
        {
            /// <summary>
            /// There is one static reader/writer per field, each matching that field's type: U64
            /// for Id, U32 for the three uint ids, an enum codec for Status and the timestamp's own
            /// codec for AcceptedAt.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 QuestIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 GiverNpcIdRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<SpacetimeDB.Types.StCharacterQuestStatus> StatusRW = new();
            internal static readonly SpacetimeDB.Timestamp.BSATN AcceptedAtRW = new();

            public CharacterQuestEntity Read(System.IO.BinaryReader reader)
            {
                CharacterQuestEntity result = new CharacterQuestEntity();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, CharacterQuestEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Hands the registrar a factory, whose parameter is ignored, that describes the type
            /// as a product of six named elements, each typed by the matching static reader.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CharacterQuestEntity>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(QuestId), QuestIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(GiverNpcId), GiverNpcIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Status), StatusRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(AcceptedAt), AcceptedAtRW.GetAlgebraicType(registrar))
            }));

            /// <summary>
            /// Satisfies the interface method, which is typed as AlgebraicType, by returning the
            /// same Ref as the public overload.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CharacterQuestEntity>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
