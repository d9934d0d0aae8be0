/*
 * Bundles the CharacterId, CombatId and Locked arguments of a set_combat_lock reducer call as a
 * value object. BSATN reads by creating an empty instance and handing the reader to ReadFields,
 * and writes through WriteFields. Its GetAlgebraicType registers a product of U32, U64 and Bool
 * elements in that order. Equality, hashing and the operators all combine the same three fields,
 * so instances that differ only in Locked are unequal.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [Type]
        [DataContract]
        public sealed partial class SetCombatLock : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<SetCombatLock>
        {
            [DataMember(Name = "character_id")]
            public uint CharacterId;
            [DataMember(Name = "combat_id")]
            public ulong CombatId;
            /// <summary>
            /// Serialized through the Bool serializer; its default is false, which the
            /// parameterless constructor keeps.
            /// </summary>
            [DataMember(Name = "locked")]
            public bool Locked;

            public SetCombatLock(uint CharacterId, ulong CombatId, bool Locked)
            {
                this.CharacterId = CharacterId;
                this.CombatId = CombatId;
                this.Locked = Locked;
            }

            /// <summary>
            /// Leaves CharacterId and CombatId at 0 and Locked at false for BSATN.Read to fill
            /// through ReadFields.
            /// </summary>
            public SetCombatLock()
            {
            }

            /// <summary>
            /// Explicit interface member; the fixed reducer name is readable only through
            /// IReducerArgs.
            /// </summary>
            string IReducerArgs.ReducerName => "set_combat_lock";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public readonly partial struct BSATN : IReadWrite<SetCombatLock>
            {
                internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
                internal static readonly SpacetimeDB.BSATN.Bool LockedRW = new();

                public SetCombatLock Read(BinaryReader reader)
                {
                    var value = new SetCombatLock();
                    value.ReadFields(reader);
                    return value;
                }

                public void Write(BinaryWriter writer, SetCombatLock value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return registrar.RegisterType<SetCombatLock>(_ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                        new(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                        new(nameof(Locked), LockedRW.GetAlgebraicType(registrar)),
                    }));
                }

                AlgebraicType IReadWrite<SetCombatLock>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }

            public override string ToString() => $"SetCombatLock {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, Locked = {SpacetimeDB.BSATN.StringUtil.GenericToString(Locked)} }}";

            public override int GetHashCode()
            {
                // A bool hashes to 1 for true and 0 for false, so CharacterId 4, CombatId 4 and
                // Locked true give 4 ^ 4 ^ 1 = 1. That is the same hash as CharacterId 0, CombatId
                // 0 and Locked true, so equal hashes do not imply equal values.
                int hashCode = CharacterId.GetHashCode();
                hashCode ^= CombatId.GetHashCode();
                hashCode ^= Locked.GetHashCode();
                return hashCode;
            }

            public bool Equals(SetCombatLock that)
            {
                // Casting to object keeps this null test a reference check instead of a call into
                // the overloaded ==.
                if (((object)that) == null)
                {
                    return false;
                }
                var CharacterId_equals = CharacterId.Equals(that.CharacterId);
                var CombatId_equals = CombatId.Equals(that.CombatId);
                var Locked_equals = Locked.Equals(that.Locked);
                return CharacterId_equals && CombatId_equals && Locked_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as SetCombatLock;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(SetCombatLock this_, SetCombatLock that)
            {
                // Either side null hands off to object.Equals, which is true only for two nulls;
                // otherwise the field-wise Equals decides.
                if ((((object)this_) == null) || (((object)that) == null))
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(SetCombatLock this_, SetCombatLock that)
            {
                if ((((object)this_) == null) || (((object)that) == null))
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
        }
    }
}
