/*
 * Holds one character's stat row: a uint CharacterId followed by six signed int stats. The class
 * compares by value across all seven fields and converts to and from the binary form through the
 * nested BSATN struct. Construction, ToString, GetHashCode, Equals and the algebraic type each
 * list the fields in the same order, and a change to the field set has to reach every one of them.
 * Read starts from an all-zero instance and lets ReadFields overwrite it.
 */
namespace SpacetimeDB.Types
{
    using System;
    using SpacetimeDB.BSATN;
    using System.Runtime.Serialization;
    using SpacetimeDB.ClientApi;

    [Type]
    [DataContract]
    public sealed partial class CharacterStatsEntity : System.IEquatable<CharacterStatsEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        /// <summary>
        /// The stats are plain int, so negative values are representable and are carried through
        /// the I32 codec unchanged.
        /// </summary>
        [DataMember(Name = "vitality")]
        public int Vitality;
        [DataMember(Name = "ground")]
        public int Ground;
        [DataMember(Name = "fire")]
        public int Fire;
        [DataMember(Name = "water")]
        public int Water;
        [DataMember(Name = "wind")]
        public int Wind;
        [DataMember(Name = "wisdom")]
        public int Wisdom;

        /// <summary>
        /// Assigns every argument directly; no range or sign check is applied to any stat.
        /// </summary>
        public CharacterStatsEntity(
            uint CharacterId,
            int Vitality,
            int Ground,
            int Fire,
            int Water,
            int Wind,
            int Wisdom
        )
        {
            this.CharacterId = CharacterId;
            this.Vitality = Vitality;
            this.Ground = Ground;
            this.Fire = Fire;
            this.Water = Water;
            this.Wind = Wind;
            this.Wisdom = Wisdom;
        }

        /// <summary>
        /// Produces an instance with CharacterId and every stat at zero, which Read then fills.
        /// </summary>
        public CharacterStatsEntity()
        {
        }

        /// <summary>
        /// The returned struct carries only static readers, so a new one per call costs no
        /// per-instance state.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"CharacterStatsEntity {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, Vitality = {SpacetimeDB.BSATN.StringUtil.GenericToString(Vitality)}, Ground = {SpacetimeDB.BSATN.StringUtil.GenericToString(Ground)}, Fire = {SpacetimeDB.BSATN.StringUtil.GenericToString(Fire)}, Water = {SpacetimeDB.BSATN.StringUtil.GenericToString(Water)}, Wind = {SpacetimeDB.BSATN.StringUtil.GenericToString(Wind)}, Wisdom = {SpacetimeDB.BSATN.StringUtil.GenericToString(Wisdom)} }}";

        /// <summary>
        /// XOR of all seven hashes; an int hashes to its own value, so Vitality 10 and Ground 3
        /// contribute 10 ^ 3 = 9, and a stat of -1 flips every bit of the running result.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            unchecked
            {
                hashCode ^= CharacterId.GetHashCode();
                hashCode ^= Vitality.GetHashCode();
                hashCode ^= Ground.GetHashCode();
                hashCode ^= Fire.GetHashCode();
                hashCode ^= Water.GetHashCode();
                hashCode ^= Wind.GetHashCode();
                hashCode ^= Wisdom.GetHashCode();
            }
            return hashCode;
        }

        /// <summary>
        /// Evaluates all seven field comparisons into locals and then ANDs them, so two rows are
        /// equal only when the id and every stat match exactly; null gives false.
        /// </summary>
        public bool Equals(CharacterStatsEntity that)
        {
            if (that is null)
            {
                return false;
            }
            var characterIdEquals = CharacterId.Equals(that.CharacterId);
            var vitalityEquals = Vitality.Equals(that.Vitality);
            var groundEquals = Ground.Equals(that.Ground);
            var fireEquals = Fire.Equals(that.Fire);
            var waterEquals = Water.Equals(that.Water);
            var windEquals = Wind.Equals(that.Wind);
            var wisdomEquals = Wisdom.Equals(that.Wisdom);
            return characterIdEquals && vitalityEquals && groundEquals && fireEquals && waterEquals && windEquals && wisdomEquals;
        }

        /// <summary>
        /// Anything that is not a CharacterStatsEntity, including null, is unequal; a match is
        /// passed on to the typed overload.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CharacterStatsEntity;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        /// <summary>
        /// The object casts keep the null test from re-entering this operator. Two nulls compare
        /// equal, and a null against a row compares unequal.
        /// </summary>
        public static bool operator ==(CharacterStatsEntity this_, CharacterStatsEntity that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        /// <summary>
        /// Gives the exact negation of == in both the null and non-null branches.
        /// </summary>
        public static bool operator !=(CharacterStatsEntity this_, CharacterStatsEntity that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CharacterStatsEntity>
        {
            /// <summary>
            /// CharacterId uses an unsigned 32-bit codec and the six stats use signed 32-bit
            /// codecs, matching the C# field types.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 VitalityRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 GroundRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 FireRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 WaterRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 WindRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 WisdomRW = new();

            /// <summary>
            /// Creates the empty instance first, because ReadFields fills an existing object rather
            /// than returning a new one.
            /// </summary>
            public CharacterStatsEntity Read(System.IO.BinaryReader reader)
            {
                CharacterStatsEntity result = new CharacterStatsEntity();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, CharacterStatsEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers a product of seven elements in the same order as the fields, naming each
            /// through nameof so a renamed field renames its element.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CharacterStatsEntity>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Vitality), VitalityRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Ground), GroundRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Fire), FireRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Water), WaterRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Wind), WindRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Wisdom), WisdomRW.GetAlgebraicType(registrar))
            }));

            /// <summary>
            /// Bridges the interface signature to the public overload; the returned value is the
            /// same Ref.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CharacterStatsEntity>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
