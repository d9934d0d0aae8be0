/*
 * Carries the arguments of the change_character_ground reducer: a character name and a signed
 * ground value. It gives value equality, hashing and a readable ToString over both fields, and
 * handles a null name in hashing and comparison. Its nested BSATN struct creates an empty instance
 * for ReadFields to fill and writes through WriteFields. It describes the type as a product of a
 * string and a signed 32-bit integer.
 */
using System;
using SpacetimeDB.BSATN;
using System.Runtime.Serialization;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class ChangeCharacterGround : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<ChangeCharacterGround>
        {
            public ChangeCharacterGround(string CharacterName, int NewGround)
            {
                this.CharacterName = CharacterName;
                this.NewGround = NewGround;
            }
            /// <summary>
            /// The name starts as an empty string, so an instance made here, including one made by
            /// BSATN.Read before ReadFields runs, does not begin with a null name.
            /// </summary>
            public ChangeCharacterGround()
            {
                this.CharacterName = "";
            }
            /// <summary>
            /// The reducer name these arguments belong to, exposed only through IReducerArgs.
            /// </summary>
            string IReducerArgs.ReducerName => "change_character_ground";
            object? SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            /// <summary>
            /// The field is public and can still be set to null, which is why the hash and equality
            /// code below check for it.
            /// </summary>
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "new_ground")]
            public int NewGround;

            public override string ToString() => $"ChangeCharacterGround {{ CharacterName = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterName)}, NewGround = {SpacetimeDB.BSATN.StringUtil.GenericToString(NewGround)} }}";

            public override int GetHashCode()
            {
                // A null name counts as hash 0 rather than throwing.
                int characterNameHash = CharacterName == null ? 0 : CharacterName.GetHashCode();
                int newGroundHash = NewGround.GetHashCode();
                // XOR of both hashes. Example: a null name with NewGround 7 gives 0 ^ 7 = 7.
                return characterNameHash ^ newGroundHash;
            }

            public bool Equals(ChangeCharacterGround that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                // Two null names are equal; a null name never equals a non-null one. Otherwise
                // string.Equals does an ordinal, case-sensitive comparison.
                bool characterNameEqual = CharacterName == null ? that.CharacterName == null : CharacterName.Equals(that.CharacterName);
                bool newGroundEqual = NewGround.Equals(that.NewGround);
                return characterNameEqual && newGroundEqual;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                // The as cast turns any other type into null, which is then reported as unequal.
                var that_ = that as ChangeCharacterGround;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(ChangeCharacterGround this_, ChangeCharacterGround that)
            {
                // The object casts test references directly; with a null side, the result is true
                // only if both sides are null.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(ChangeCharacterGround this_, ChangeCharacterGround that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }


            public readonly struct BSATN : IReadWrite<ChangeCharacterGround>
            {
                /// <summary>
                /// Static codecs for the string and signed 32-bit fields, shared by every BSATN
                /// value.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.String CharacterNameRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 NewGroundRW = new();

                /// <summary>
                /// Reading starts from the parameterless constructor, so the name is "" until
                /// ReadFields overwrites it.
                /// </summary>
                public ChangeCharacterGround Read(System.IO.BinaryReader reader)
                {
                    var that = new ChangeCharacterGround();
                    that.ReadFields(reader);
                    return that;
                }

                public void Write(System.IO.BinaryWriter writer, ChangeCharacterGround value)
                {
                    value.WriteFields(writer);
                }

                /// <summary>
                /// Registers a product type with CharacterName then NewGround, each typed by its
                /// codec.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<ChangeCharacterGround>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new(nameof(CharacterName), CharacterNameRW.GetAlgebraicType(registrar)),
                    new(nameof(NewGround), NewGroundRW.GetAlgebraicType(registrar)),
                }));

                /// <summary>
                /// This explicit IReadWrite member forwards to the Ref-returning method above.
                /// </summary>
                AlgebraicType IReadWrite<ChangeCharacterGround>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
