/*
 * Carries the arguments of the combat_move reducer, a signed target x/y pair. It gives value
 * equality, hashing and ToString over both coordinates. Its nested BSATN struct builds an empty
 * instance for ReadFields to fill, writes through WriteFields, and registers a product of two
 * signed 32-bit integers.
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
        public sealed partial class CombatMove : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<CombatMove>
        {
            /// <summary>
            /// The coordinates are signed, so negative targets are representable; DataMember names
            /// give snake_case keys.
            /// </summary>
            [DataMember(Name = "target_x")]
            public int TargetX;
            [DataMember(Name = "target_y")]
            public int TargetY;

            public CombatMove(int TargetX, int TargetY)
            {
                this.TargetX = TargetX;
                this.TargetY = TargetY;
            }
            /// <summary>
            /// The parameterless constructor leaves the target at (0, 0) until ReadFields or the
            /// caller sets it.
            /// </summary>
            public CombatMove()
            {
            }
            /// <summary>
            /// The reducer name tied to these arguments, available only through IReducerArgs.
            /// </summary>
            string IReducerArgs.ReducerName => "combat_move";
            object? SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"CombatMove {{ TargetX = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetX)}, TargetY = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetY)} }}";

            public override int GetHashCode()
            {
                int targetXHash = TargetX.GetHashCode();
                int targetYHash = TargetY.GetHashCode();
                // XOR of both coordinates, since int.GetHashCode returns the value itself.
                // Example: (-1, -1) gives 0, like (0, 0), and (2, 5) and (5, 2) share the hash 7;
                // Equals still separates all of them.
                return targetXHash ^ targetYHash;
            }

            public bool Equals(CombatMove that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                // Both coordinates must match for equality.
                bool targetXEqual = TargetX.Equals(that.TargetX);
                bool targetYEqual = TargetY.Equals(that.TargetY);
                return targetXEqual && targetYEqual;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                // The as cast yields null for other types, which are then unequal.
                var that_ = that as CombatMove;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(CombatMove this_, CombatMove that)
            {
                // Object casts compare references without recursion; when either side is null,
                // only two nulls are equal.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(CombatMove this_, CombatMove that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly struct BSATN : IReadWrite<CombatMove>
            {
                /// <summary>
                /// Shared signed 32-bit codecs for the two coordinates.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.I32 TargetXRW = new();
                internal static readonly SpacetimeDB.BSATN.I32 TargetYRW = new();

                /// <summary>
                /// Reading starts from a (0, 0) instance that ReadFields overwrites from the
                /// reader.
                /// </summary>
                public CombatMove Read(System.IO.BinaryReader reader)
                {
                    var that = new CombatMove();
                    that.ReadFields(reader);
                    return that;
                }

                public void Write(System.IO.BinaryWriter writer, CombatMove value)
                {
                    value.WriteFields(writer);
                }

                /// <summary>
                /// The product type lists TargetX then TargetY, each typed by its codec.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CombatMove>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new(nameof(TargetX), TargetXRW.GetAlgebraicType(registrar)),
                    new(nameof(TargetY), TargetYRW.GetAlgebraicType(registrar)),
                }));

                /// <summary>
                /// This explicit IReadWrite member forwards to the public Ref-returning method.
                /// </summary>
                AlgebraicType IReadWrite<CombatMove>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
