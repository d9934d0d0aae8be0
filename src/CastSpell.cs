/*
 * Carries the arguments of the cast_spell reducer: an unsigned spell id and a signed target x/y
 * pair. It gives value equality over all three fields and a readable ToString. Its nested BSATN
 * struct reads by building an empty instance and calling ReadFields, and writes through
 * WriteFields. That struct describes the type as a product of one unsigned and two signed 32-bit
 * integers.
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
        public sealed partial class CastSpell : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<CastSpell>
        {
            /// <summary>
            /// DataMember names set the snake_case keys used by DataContract serialization, while
            /// the BSATN product type below uses the C# field names.
            /// </summary>
            [DataMember(Name = "spell_id")]
            public uint SpellId;
            [DataMember(Name = "target_x")]
            public int TargetX;
            [DataMember(Name = "target_y")]
            public int TargetY;

            public CastSpell(uint SpellId, int TargetX, int TargetY)
            {
                this.SpellId = SpellId;
                this.TargetX = TargetX;
                this.TargetY = TargetY;
            }
            /// <summary>
            /// The parameterless constructor leaves all three fields at zero; BSATN.Read uses it
            /// before ReadFields fills in the values.
            /// </summary>
            public CastSpell()
            {
            }
            /// <summary>
            /// This is the reducer name tied to these arguments, reachable only through the
            /// IReducerArgs interface.
            /// </summary>
            string IReducerArgs.ReducerName => "cast_spell";
            /// <summary>
            /// Returns a new BSATN struct as the serializer for this type; the struct holds no
            /// instance state.
            /// </summary>
            object? SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"CastSpell {{ SpellId = {SpacetimeDB.BSATN.StringUtil.GenericToString(SpellId)}, TargetX = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetX)}, TargetY = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetY)} }}";

            public override int GetHashCode()
            {
                int spellIdHash = SpellId.GetHashCode();
                int targetXHash = TargetX.GetHashCode();
                int targetYHash = TargetY.GetHashCode();
                // XOR of the three field hashes. Example: SpellId 3, TargetX 5, TargetY 6 gives 3
                // ^ 5 ^ 6 = 0. Swapping TargetX and TargetY gives the same hash, but Equals still
                // tells those instances apart.
                return spellIdHash ^ targetXHash ^ targetYHash;
            }

            public bool Equals(CastSpell that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                bool spellIdEqual = SpellId.Equals(that.SpellId);
                bool targetXEqual = TargetX.Equals(that.TargetX);
                bool targetYEqual = TargetY.Equals(that.TargetY);
                return spellIdEqual && targetXEqual && targetYEqual;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                // Any object that is not a CastSpell becomes null here and compares unequal.
                var that_ = that as CastSpell;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(CastSpell this_, CastSpell that)
            {
                // The object casts compare references without re-entering this operator; when
                // either side is null, only null == null is true.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(CastSpell this_, CastSpell that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly struct BSATN : IReadWrite<CastSpell>
            {
                /// <summary>
                /// Static per-field codecs are shared by every BSATN value and supply the element
                /// types for registration.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.U32 SpellIdRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 TargetXRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 TargetYRW = new();

                /// <summary>
                /// Reading allocates a fresh CastSpell and lets ReadFields populate it from the
                /// reader's current position.
                /// </summary>
                public CastSpell Read(System.IO.BinaryReader reader)
                {
                    var that = new CastSpell();
                    that.ReadFields(reader);
                    return that;
                }

                public void Write(System.IO.BinaryWriter writer, CastSpell value)
                {
                    value.WriteFields(writer);
                }

                /// <summary>
                /// The product type lists SpellId, TargetX and TargetY in that order, each typed by
                /// its codec's algebraic type.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CastSpell>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new(nameof(SpellId), SpellIdRW.GetAlgebraicType(registrar)),
                    new(nameof(TargetX), TargetXRW.GetAlgebraicType(registrar)),
                    new(nameof(TargetY), TargetYRW.GetAlgebraicType(registrar)),
                }));

                /// <summary>
                /// This explicit IReadWrite member forwards to the public method; its Ref result is
                /// returned as an AlgebraicType.
                /// </summary>
                AlgebraicType IReadWrite<CastSpell>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
