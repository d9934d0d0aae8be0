/*
 * Holds one row of a character's vitals: its id, its current Hp, the timestamp stamped on that Hp,
 * and a resting flag. Instances compare by value over all four fields, and the nested BSATN struct
 * reads and writes them. Read creates a default instance and has ReadFields populate it. Write
 * hands the value to WriteFields. The algebraic type lists the same four fields in declaration
 * order.
 */
namespace SpacetimeDB.Types
{
    using System;
    using SpacetimeDB.BSATN;
    using System.Runtime.Serialization;
    using SpacetimeDB.ClientApi;

    [Type]
    [DataContract]
    public sealed partial class CharacterVitalsEntity : System.IEquatable<CharacterVitalsEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        /// <summary>
        /// Hp is a signed int, so zero and negative values can be stored and round-trip through the
        /// I32 codec.
        /// </summary>
        [DataMember(Name = "hp")]
        public int Hp;
        [DataMember(Name = "hp_updated_at")]
        public SpacetimeDB.Timestamp HpUpdatedAt;
        [DataMember(Name = "resting")]
        public bool Resting;

        /// <summary>
        /// Assigns the four arguments as given; nothing ties HpUpdatedAt to the moment Hp was set.
        /// </summary>
        public CharacterVitalsEntity(
            uint CharacterId,
            int Hp,
            SpacetimeDB.Timestamp HpUpdatedAt,
            bool Resting
        )
        {
            this.CharacterId = CharacterId;
            this.Hp = Hp;
            this.HpUpdatedAt = HpUpdatedAt;
            this.Resting = Resting;
        }

        /// <summary>
        /// Starts with CharacterId 0, Hp 0, a default HpUpdatedAt and Resting false, the state Read
        /// fills in.
        /// </summary>
        public CharacterVitalsEntity()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"CharacterVitalsEntity {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, Hp = {SpacetimeDB.BSATN.StringUtil.GenericToString(Hp)}, HpUpdatedAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(HpUpdatedAt)}, Resting = {SpacetimeDB.BSATN.StringUtil.GenericToString(Resting)} }}";

        /// <summary>
        /// Combines the four hashes with XOR. A bool hashes to 1 for true and 0 for false, so
        /// CharacterId 6, Hp 3 and Resting true give 6 ^ 3 ^ 1 = 4 before the timestamp's hash is
        /// applied.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            unchecked
            {
                hashCode ^= CharacterId.GetHashCode();
                hashCode ^= Hp.GetHashCode();
                hashCode ^= HpUpdatedAt.GetHashCode();
                hashCode ^= Resting.GetHashCode();
            }
            return hashCode;
        }

        /// <summary>
        /// Two rows are equal only if id, Hp, timestamp and resting flag all match, and every
        /// comparison runs before they are combined.
        /// </summary>
        public bool Equals(CharacterVitalsEntity that)
        {
            if (that is null)
            {
                return false;
            }
            var characterIdEquals = CharacterId.Equals(that.CharacterId);
            var hpEquals = Hp.Equals(that.Hp);
            var hpUpdatedAtEquals = HpUpdatedAt.Equals(that.HpUpdatedAt);
            var restingEquals = Resting.Equals(that.Resting);
            return characterIdEquals && hpEquals && hpUpdatedAtEquals && restingEquals;
        }

        /// <summary>
        /// Non-matching types and null both fall out as false before the typed comparison runs.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CharacterVitalsEntity;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        /// <summary>
        /// Reference checks through object avoid recursion. Both null is equal, and exactly one
        /// null is unequal.
        /// </summary>
        public static bool operator ==(CharacterVitalsEntity this_, CharacterVitalsEntity that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CharacterVitalsEntity this_, CharacterVitalsEntity that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CharacterVitalsEntity>
        {
            /// <summary>
            /// The readers match the field types: U32, I32, the timestamp codec and Bool.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 HpRW = new();
            internal static readonly SpacetimeDB.Timestamp.BSATN HpUpdatedAtRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool RestingRW = new();

            public CharacterVitalsEntity Read(System.IO.BinaryReader reader)
            {
                CharacterVitalsEntity result = new CharacterVitalsEntity();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, CharacterVitalsEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// The factory passed to the registrar builds a four-element product whose element
            /// names come from nameof and whose element types come from the static readers.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CharacterVitalsEntity>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Hp), HpRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(HpUpdatedAt), HpUpdatedAtRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Resting), RestingRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CharacterVitalsEntity>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
