/*
 * Carries the four arguments of the "move_character_by_id" reducer: a character id and three
 * signed coordinates. BSATN.Read builds an empty instance with the parameterless constructor and
 * has ReadFields fill it. Write hands the value to WriteFields, and GetAlgebraicType registers a
 * product schema listing the same fields in declaration order. Equality, hashing and ToString
 * cover exactly these four fields, so two instances with the same id and coordinates compare equal
 * even when they are different objects.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using System.Threading;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;
using Thread = System.Threading.Thread;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class MoveCharacterById : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<Reducer.MoveCharacterById>
        {
            /// <summary>
            /// Snake_case name used by data-contract serialization; the BSATN schema below names
            /// the same element with nameof, so it appears there as CharacterId.
            /// </summary>
            [DataMember(Name = "character_id")]
            public uint CharacterId;
            [DataMember(Name = "new_x")]
            public int NewX;
            [DataMember(Name = "new_y")]
            public int NewY;
            [DataMember(Name = "new_z")]
            public int NewZ;

            /// <summary>
            /// The parameters shadow the fields of the same names, which is why each assignment
            /// needs this.
            /// </summary>
            public MoveCharacterById(
                uint CharacterId,
                int NewX,
                int NewY,
                int NewZ
            )
            {
                this.CharacterId = CharacterId;
                this.NewX = NewX;
                this.NewY = NewY;
                this.NewZ = NewZ;
            }
            /// <summary>
            /// Leaves every field at 0 so BSATN.Read can create an instance before reading the
            /// fields into it.
            /// </summary>
            public MoveCharacterById()
            {
            }

            /// <summary>
            /// Explicit interface implementation, so the name is reachable only through an
            /// IReducerArgs reference, not on a MoveCharacterById variable.
            /// </summary>
            string IReducerArgs.ReducerName => "move_character_by_id";

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            /// <summary>
            /// The doubled braces emit literal braces, and each field value is formatted by
            /// StringUtil.GenericToString.
            /// </summary>
            public override string ToString() => $"MoveCharacterById {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, NewX = {SpacetimeDB.BSATN.StringUtil.GenericToString(NewX)}, NewY = {SpacetimeDB.BSATN.StringUtil.GenericToString(NewY)}, NewZ = {SpacetimeDB.BSATN.StringUtil.GenericToString(NewZ)} }}";

            public bool Equals(MoveCharacterById that)
            {
                // The cast to object forces a reference comparison instead of this class's
                // overloaded == operator.
                if (((object)that) == null)
                {
                    return false;
                }

                return CharacterId.Equals(that.CharacterId) && NewX.Equals(that.NewX) && NewY.Equals(that.NewY) && NewZ.Equals(that.NewZ);
            }

            public override bool Equals(System.Object that)
            {
                if (that == null)
                {
                    return false;
                }
                // as yields null for any other type, including other Reducer subclasses, so those
                // compare unequal.
                var that_ = that as MoveCharacterById;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public override int GetHashCode()
            {
                // XOR of the field hashes; int and uint hash to their own value, so id 1 at (2, 3,
                // 0) gives 1^2^3^0 = 0, the same as id 0 at (0, 0, 0), and Equals still tells them
                // apart.
                return CharacterId.GetHashCode() ^ NewX.GetHashCode() ^ NewY.GetHashCode() ^ NewZ.GetHashCode();
            }

            public static bool operator ==(MoveCharacterById this_, MoveCharacterById that)
            {
                // If either side is null, object.Equals returns true only when both are, so null
                // == null is true and null == instance is false, without calling Equals on a null
                // reference.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(MoveCharacterById this_, MoveCharacterById that)
            {
                // Mirrors ==: the negation of the same null handling and field comparison.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<Reducer.MoveCharacterById>
            {
                /// <summary>
                /// One shared U32 and three I32 instances; in this struct they only supply element
                /// types to GetAlgebraicType.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 NewXRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 NewYRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 NewZRW = new();

                public Reducer.MoveCharacterById Read(BinaryReader reader)
                {
                    var result = new Reducer.MoveCharacterById();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, Reducer.MoveCharacterById value)
                {
                    value.WriteFields(writer);
                }

                /// <summary>
                /// The factory lambda ignores its argument and builds a product of four elements in
                /// the order CharacterId, NewX, NewY, NewZ, each typed by its matching reader and
                /// writer.
                /// </summary>
                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Reducer.MoveCharacterById>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(NewX), NewXRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(NewY), NewYRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(NewZ), NewZRW.GetAlgebraicType(registrar))
                }));

                /// <summary>
                /// Satisfies IReadWrite by returning the registered Ref as a plain AlgebraicType.
                /// </summary>
                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Reducer.MoveCharacterById>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
