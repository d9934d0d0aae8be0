/*
 * Represents a CancelQuest reducer call that carries one value, CharacterQuestId, and gives it
 * value equality and binary read/write. The nested BSATN struct reads by creating an empty
 * instance and letting ReadFields fill it, and writes through WriteFields. It describes the type
 * as a product with one element encoded as an unsigned 64-bit integer. Equality, hashing and both
 * operators compare only that one field.
 */
using System;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class CancelQuest : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<CancelQuest>
        {
            /// <summary>
            /// GenericToString renders the field for display; the doubled braces print literal {
            /// and } characters.
            /// </summary>
            public override string ToString() => $"CancelQuest {{ CharacterQuestId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterQuestId)} }}";

            public override int GetHashCode()
            {
                // The hash comes only from CharacterQuestId, matching Equals, so instances with
                // the same id always hash alike.
                return CharacterQuestId.GetHashCode();
            }

            public bool Equals(CancelQuest that)
            {
                // Casting to object makes this a reference null check, so it does not call the
                // overloaded == operator, which would call back into Equals.
                if (((object)that) == null)
                {
                    return false;
                }
                return CharacterQuestId.Equals(that.CharacterQuestId);
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                // The as cast gives null for any other type, including other Reducer subclasses,
                // so those compare unequal.
                var that_ = that as CancelQuest;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(CancelQuest this_, CancelQuest that)
            {
                // If either side is null, object.Equals returns true only when both are null;
                // otherwise the typed Equals compares field values.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(CancelQuest this_, CancelQuest that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly struct BSATN : IReadWrite<CancelQuest>
            {
                /// <summary>
                /// A shared codec for the unsigned 64-bit field; its algebraic type fills the
                /// single element registered below.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.U64 CharacterQuestIdRW = new();

                public CancelQuest Read(System.IO.BinaryReader reader)
                {
                    var that = new CancelQuest();
                    that.ReadFields(reader);
                    return that;
                }

                public void Write(System.IO.BinaryWriter writer, CancelQuest value)
                {
                    value.WriteFields(writer);
                }

                /// <summary>
                /// Asks the registrar for a reference to CancelQuest, passing a factory that builds
                /// a product type with one element named CharacterQuestId.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CancelQuest>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new(nameof(CharacterQuestId), CharacterQuestIdRW.GetAlgebraicType(registrar)),
                }));

                /// <summary>
                /// IReadWrite declares this method returning AlgebraicType, so this explicit member
                /// forwards to the public version that returns the Ref.
                /// </summary>
                AlgebraicType IReadWrite<CancelQuest>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
