/*
 * Carries the arguments of the create_character reducer: a name, an unsigned race id and a
 * StCharacterAppearance value. It gives value equality, hashing and ToString over all three
 * fields, and tolerates null in the two reference fields. Its nested BSATN struct builds a default
 * instance for ReadFields to fill and writes through WriteFields. It registers a product type
 * whose appearance element comes from StCharacterAppearance's own BSATN codec.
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
        public sealed partial class CreateCharacter : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<CreateCharacter>
        {
            /// <summary>
            /// The arguments are stored as given, so a caller can pass null for Name or Appearance;
            /// the hash and equality code below allow for that.
            /// </summary>
            public CreateCharacter(string Name, uint RaceId, StCharacterAppearance Appearance)
            {
                this.Name = Name;
                this.RaceId = RaceId;
                this.Appearance = Appearance;
            }
            /// <summary>
            /// Defaults give an empty name and a fresh appearance, so an instance made by
            /// BSATN.Read starts with no null reference fields before ReadFields runs.
            /// </summary>
            public CreateCharacter()
            {
                this.Name = "";
                this.Appearance = new();
            }
            /// <summary>
            /// The reducer name tied to these arguments, available only through IReducerArgs.
            /// </summary>
            string IReducerArgs.ReducerName => "create_character";
            object? SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            /// <summary>
            /// DataMember names give the snake_case keys used by DataContract serialization.
            /// </summary>
            [DataMember(Name = "name")]
            public string Name;
            [DataMember(Name = "race_id")]
            public uint RaceId;
            /// <summary>
            /// The appearance is a nested StCharacterAppearance value, hashed, compared and encoded
            /// through that type's own members.
            /// </summary>
            [DataMember(Name = "appearance")]
            public StCharacterAppearance Appearance;

            public override string ToString() => $"CreateCharacter {{ Name = {SpacetimeDB.BSATN.StringUtil.GenericToString(Name)}, RaceId = {SpacetimeDB.BSATN.StringUtil.GenericToString(RaceId)}, Appearance = {SpacetimeDB.BSATN.StringUtil.GenericToString(Appearance)} }}";

            public override int GetHashCode()
            {
                int nameHash = Name == null ? 0 : Name.GetHashCode();
                int raceIdHash = RaceId.GetHashCode();
                // A null appearance counts as hash 0; otherwise the hash is whatever
                // StCharacterAppearance.GetHashCode returns.
                int appearanceHash = Appearance == null ? 0 : Appearance.GetHashCode();
                // XOR of the three hashes. Example: a null name, RaceId 4 and a null appearance
                // give 0 ^ 4 ^ 0 = 4.
                return nameHash ^ raceIdHash ^ appearanceHash;
            }

            public bool Equals(CreateCharacter that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool nameEqual = Name == null ? that.Name == null : Name.Equals(that.Name);
                bool raceIdEqual = RaceId.Equals(that.RaceId);
                // Two null appearances are equal and null never equals non-null; otherwise the
                // result depends on StCharacterAppearance.Equals.
                bool appearanceEqual = Appearance == null ? that.Appearance == null : Appearance.Equals(that.Appearance);
                return nameEqual && raceIdEqual && appearanceEqual;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                // The as cast turns other types into null, which are then reported unequal.
                var that_ = that as CreateCharacter;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(CreateCharacter this_, CreateCharacter that)
            {
                // Object casts avoid recursion into this operator; when either side is null, only
                // two nulls are equal.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(CreateCharacter this_, CreateCharacter that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }


            public readonly struct BSATN : IReadWrite<CreateCharacter>
            {
                internal static readonly SpacetimeDB.BSATN.String NameRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 RaceIdRW = new();
                /// <summary>
                /// The appearance codec is StCharacterAppearance's nested BSATN struct, so its
                /// encoded layout follows that type's own definition.
                /// </summary>
                internal static readonly StCharacterAppearance.BSATN AppearanceRW = new();

                /// <summary>
                /// Reading starts from the default instance, with an empty name and a new
                /// appearance, which ReadFields then overwrites.
                /// </summary>
                public CreateCharacter Read(System.IO.BinaryReader reader)
                {
                    var that = new CreateCharacter();
                    that.ReadFields(reader);
                    return that;
                }

                public void Write(System.IO.BinaryWriter writer, CreateCharacter value)
                {
                    value.WriteFields(writer);
                }

                /// <summary>
                /// The product type lists Name, RaceId and Appearance in that order; the appearance
                /// element's type comes from its own registration through the same registrar.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CreateCharacter>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new(nameof(Name), NameRW.GetAlgebraicType(registrar)),
                    new(nameof(RaceId), RaceIdRW.GetAlgebraicType(registrar)),
                    new(nameof(Appearance), AppearanceRW.GetAlgebraicType(registrar)),
                }));

                /// <summary>
                /// This explicit IReadWrite member forwards to the public Ref-returning method.
                /// </summary>
                AlgebraicType IReadWrite<CreateCharacter>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
