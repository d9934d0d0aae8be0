/*
 * Carries the arguments of the character_join_combat reducer: an unsigned 32-bit character id and
 * an unsigned 64-bit combat id. It gives value equality, hashing and ToString over both fields.
 * Its nested BSATN struct creates an empty instance for ReadFields to fill, writes through
 * WriteFields, and registers the two fields as a product type.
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
        public sealed partial class CharacterJoinCombat : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<CharacterJoinCombat>
        {
            /// <summary>
            /// DataMember names give the snake_case keys for DataContract serialization; the field
            /// types differ in width, 32-bit for the character and 64-bit for the combat.
            /// </summary>
            [DataMember(Name = "character_id")]
            public uint CharacterId;
            [DataMember(Name = "combat_id")]
            public ulong CombatId;

            public CharacterJoinCombat(uint CharacterId, ulong CombatId)
            {
                this.CharacterId = CharacterId;
                this.CombatId = CombatId;
            }
            /// <summary>
            /// The parameterless constructor leaves both ids at zero until ReadFields or the caller
            /// sets them.
            /// </summary>
            public CharacterJoinCombat()
            {
            }
            /// <summary>
            /// The reducer name tied to these arguments, available only through IReducerArgs.
            /// </summary>
            string IReducerArgs.ReducerName => "character_join_combat";
            object? SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"CharacterJoinCombat {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)} }}";

            public override int GetHashCode()
            {
                int characterIdHash = CharacterId.GetHashCode();
                // ulong.GetHashCode folds the value to 32 bits by XORing its low and high halves,
                // so a CombatId below 2^32 hashes to its own value.
                int combatIdHash = CombatId.GetHashCode();
                // Example: CharacterId 1 and CombatId 1 give 1 ^ 1 = 0, the same hash as both ids
                // being zero; Equals still separates them.
                return characterIdHash ^ combatIdHash;
            }

            public bool Equals(CharacterJoinCombat that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                // Both ids must match exactly for the instances to be equal.
                bool characterIdEqual = CharacterId.Equals(that.CharacterId);
                bool combatIdEqual = CombatId.Equals(that.CombatId);
                return characterIdEqual && combatIdEqual;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                // Any non-CharacterJoinCombat object becomes null here and compares unequal.
                var that_ = that as CharacterJoinCombat;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(CharacterJoinCombat this_, CharacterJoinCombat that)
            {
                // Object casts avoid recursion into this operator; with either side null, the
                // result is true only for two nulls.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(CharacterJoinCombat this_, CharacterJoinCombat that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly struct BSATN : IReadWrite<CharacterJoinCombat>
            {
                /// <summary>
                /// The codec widths match the field types: U32 for the character id, U64 for the
                /// combat id.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();

                /// <summary>
                /// Reading creates a zeroed instance and lets ReadFields fill both ids from the
                /// reader.
                /// </summary>
                public CharacterJoinCombat Read(System.IO.BinaryReader reader)
                {
                    var that = new CharacterJoinCombat();
                    that.ReadFields(reader);
                    return that;
                }

                public void Write(System.IO.BinaryWriter writer, CharacterJoinCombat value)
                {
                    value.WriteFields(writer);
                }

                /// <summary>
                /// The product type lists CharacterId then CombatId, each typed by its codec.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CharacterJoinCombat>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                    new(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                }));

                /// <summary>
                /// This explicit IReadWrite member forwards to the public Ref-returning method.
                /// </summary>
                AlgebraicType IReadWrite<CharacterJoinCombat>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
