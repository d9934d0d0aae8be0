/*
 * Records a character's direction, X/Y/Z coordinates and TeleportSeq counter, and serializes them
 * with BSATN. The nested BSATN struct reads by creating an empty instance that ReadFields fills,
 * writes through WriteFields, and registers a six-element product type in field order. Equality,
 * hashing and the operators work on all six fields by value.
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
    public sealed partial class CharacterPositionEntity
        : IEquatable<CharacterPositionEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        /// <summary>
        /// Direction, X, Y and Z are signed and serialized by I32, so negative values round-trip
        /// unchanged.
        /// </summary>
        [DataMember(Name = "direction")]
        public int Direction;
        [DataMember(Name = "x")]
        public int X;
        [DataMember(Name = "y")]
        public int Y;
        [DataMember(Name = "z")]
        public int Z;
        /// <summary>
        /// TeleportSeq is unsigned and uses U32 like CharacterId. It is compared and hashed like
        /// any other field.
        /// </summary>
        [DataMember(Name = "teleport_seq")]
        public uint TeleportSeq;

        /// <summary>
        /// Copies all six values as given, with no range or consistency checks. The this. prefix
        /// separates each field from the parameter that shadows it.
        /// </summary>
        public CharacterPositionEntity(
            uint CharacterId,
            int Direction,
            int X,
            int Y,
            int Z,
            uint TeleportSeq
        )
        {
            this.CharacterId = CharacterId;
            this.Direction = Direction;
            this.X = X;
            this.Y = Y;
            this.Z = Z;
            this.TeleportSeq = TeleportSeq;
        }

        /// <summary>
        /// Leaves every field at zero, so BSATN.Read begins from an all-zero position.
        /// </summary>
        public CharacterPositionEntity()
        {
        }

        /// <summary>
        /// Stateless serializer with one static serializer per field, kept in declaration order.
        /// </summary>
        public readonly struct BSATN
            : IReadWrite<CharacterPositionEntity>
        {
            internal static readonly U32 CharacterIdRW = new();
            internal static readonly I32 DirectionRW = new();
            internal static readonly I32 XRW = new();
            internal static readonly I32 YRW = new();
            internal static readonly I32 ZRW = new();
            internal static readonly U32 TeleportSeqRW = new();

            /// <summary>
            /// Creates a zeroed instance and lets ReadFields populate it from the reader.
            /// </summary>
            public CharacterPositionEntity Read(
                BinaryReader reader
            )
            {
                CharacterPositionEntity
                    result = new CharacterPositionEntity();
                result.ReadFields(reader);
                return result;
            }

            /// <summary>
            /// Passes the writer to the value's WriteFields, which does all the encoding.
            /// </summary>
            public void Write(
                BinaryWriter writer,
                CharacterPositionEntity value
            )
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers a product of CharacterId, Direction, X, Y, Z and TeleportSeq in that
            /// order, each named by nameof and typed by its serializer.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(
                ITypeRegistrar registrar
            ) => registrar
                .RegisterType<CharacterPositionEntity>(
                    _ => new AlgebraicType.Product(
                        new AggregateElement[] { new(
                            nameof(CharacterId),
                            CharacterIdRW.GetAlgebraicType(
                                registrar
                            )
                        ), new(
                            nameof(Direction),
                            DirectionRW.GetAlgebraicType(
                                registrar
                            )
                        ), new(
                            nameof(X),
                            XRW.GetAlgebraicType(registrar)
                        ), new(
                            nameof(Y),
                            YRW.GetAlgebraicType(registrar)
                        ), new(
                            nameof(Z),
                            ZRW.GetAlgebraicType(registrar)
                        ), new(
                            nameof(TeleportSeq),
                            TeleportSeqRW.GetAlgebraicType(
                                registrar
                            )
                        ), }
                    )
                );

            /// <summary>
            /// Forwards the interface member to the public overload so both register the same type.
            /// </summary>
            AlgebraicType IReadWrite<
                CharacterPositionEntity
            >.GetAlgebraicType(ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new BSATN();
        }

        public override string ToString() =>
            $"CharacterPositionEntity {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, Direction = {SpacetimeDB.BSATN.StringUtil.GenericToString(Direction)}, X = {SpacetimeDB.BSATN.StringUtil.GenericToString(X)}, Y = {SpacetimeDB.BSATN.StringUtil.GenericToString(Y)}, Z = {SpacetimeDB.BSATN.StringUtil.GenericToString(Z)}, TeleportSeq = {SpacetimeDB.BSATN.StringUtil.GenericToString(TeleportSeq)} }}";
        /// <summary>
        /// XORs the six field hashes, and for int and uint the hash is the value itself. Positions
        /// X = 1, Y = 2 and X = 2, Y = 1 with all else equal hash the same, and X = 4, Y = 4 cancel
        /// to 0. Equal positions still always hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= CharacterId.GetHashCode();
            hashCode ^= Direction.GetHashCode();
            hashCode ^= X.GetHashCode();
            hashCode ^= Y.GetHashCode();
            hashCode ^= Z.GetHashCode();
            hashCode ^= TeleportSeq.GetHashCode();
            return hashCode;
        }

        /// <summary>
        /// Returns false for null, otherwise true only when all six fields match. Two positions
        /// with the same coordinates but different TeleportSeq are unequal.
        /// </summary>
        public bool Equals(CharacterPositionEntity that)
        {
            if (((object)that) == null)
            {
                return false;
            }

            var
                CharacterId_equals = CharacterId.Equals(that.CharacterId);
            var Direction_equals = Direction.Equals(that.Direction);
            var X_equals = X.Equals(that.X);
            var Y_equals = Y.Equals(that.Y);
            var Z_equals = Z.Equals(that.Z);
            var
                TeleportSeq_equals = TeleportSeq.Equals(that.TeleportSeq);
            return
                CharacterId_equals &&
                Direction_equals &&
                X_equals &&
                Y_equals &&
                Z_equals &&
                TeleportSeq_equals;
        }

        /// <summary>
        /// Returns false for null or a non-CharacterPositionEntity argument, via the as cast,
        /// before deferring to the typed Equals.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }

            var that_ = that as CharacterPositionEntity;
            if (((object)that_) == null)
            {
                return false;
            }

            return Equals(that_);
        }

        /// <summary>
        /// With a null operand, the result is true only when both are null. Casting to object keeps
        /// the null tests from calling this operator again.
        /// </summary>
        public static bool operator ==(
            CharacterPositionEntity
            this_,
            CharacterPositionEntity that
        )
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }

            return this_.Equals(that);
        }

        /// <summary>
        /// Negation of ==, with the same handling of null operands.
        /// </summary>
        public static bool operator !=(
            CharacterPositionEntity
            this_,
            CharacterPositionEntity that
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
