/*
 * Carries the single argument of the check_and_finalize_combat reducer, an unsigned 64-bit combat
 * id. It gives value equality, hashing and ToString over that id. Its nested BSATN struct builds
 * an empty instance for ReadFields to fill, writes through WriteFields, and registers a
 * one-element product type.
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
        public sealed partial class CheckAndFinalizeCombat : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<CheckAndFinalizeCombat>
        {
            /// <summary>
            /// The DataMember name sets the snake_case key for DataContract serialization.
            /// </summary>
            [DataMember(Name = "combat_id")]
            public ulong CombatId;

            public CheckAndFinalizeCombat(ulong CombatId)
            {
                this.CombatId = CombatId;
            }
            /// <summary>
            /// The parameterless constructor leaves CombatId at zero; BSATN.Read calls it before
            /// ReadFields.
            /// </summary>
            public CheckAndFinalizeCombat()
            {
            }
            /// <summary>
            /// The reducer name tied to this argument, reachable only through IReducerArgs.
            /// </summary>
            string IReducerArgs.ReducerName => "check_and_finalize_combat";
            object? SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"CheckAndFinalizeCombat {{ CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)} }}";

            public override int GetHashCode()
            {
                // ulong.GetHashCode XORs the low and high 32-bit halves. Example: CombatId
                // 4294967297 (2^32 + 1) hashes to 1 ^ 1 = 0, the same as CombatId 0, while Equals
                // still tells them apart.
                return CombatId.GetHashCode();
            }

            public bool Equals(CheckAndFinalizeCombat that)
            {
                // The cast to object keeps this a reference check instead of calling the
                // overloaded == operator.
                if (((object)that) == null)
                {
                    return false;
                }
                return CombatId.Equals(that.CombatId);
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                // Any object of another type becomes null and is reported unequal.
                var that_ = that as CheckAndFinalizeCombat;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(CheckAndFinalizeCombat this_, CheckAndFinalizeCombat that)
            {
                // With a null side, object.Equals is true only when both sides are null; otherwise
                // the ids are compared.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(CheckAndFinalizeCombat this_, CheckAndFinalizeCombat that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly struct BSATN : IReadWrite<CheckAndFinalizeCombat>
            {
                /// <summary>
                /// Shared codec for the unsigned 64-bit id, used for registration below.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();

                /// <summary>
                /// Reading creates a zeroed instance and lets ReadFields set CombatId from the
                /// reader.
                /// </summary>
                public CheckAndFinalizeCombat Read(System.IO.BinaryReader reader)
                {
                    var that = new CheckAndFinalizeCombat();
                    that.ReadFields(reader);
                    return that;
                }

                public void Write(System.IO.BinaryWriter writer, CheckAndFinalizeCombat value)
                {
                    value.WriteFields(writer);
                }

                /// <summary>
                /// Registers a product type whose single element is CombatId.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CheckAndFinalizeCombat>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                }));

                /// <summary>
                /// This explicit IReadWrite member forwards to the Ref-returning method.
                /// </summary>
                AlgebraicType IReadWrite<CheckAndFinalizeCombat>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
