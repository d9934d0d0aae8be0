/*
 * Carries the three arguments of a select_spawn_cell reducer call, CharacterId, CombatId and
 * TargetCellId, and gives them value semantics. The nested BSATN struct reads by building an empty
 * instance and calling ReadFields, and writes by calling WriteFields. It also describes the
 * arguments as a product type through static per-field serializers. Equality, hashing and the ==
 * and != operators all compare the three fields, so two calls with the same arguments count as the
 * same value.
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
        public sealed partial class SelectSpawnCell : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<SelectSpawnCell>
        {
            /// <summary>
            /// The DataMember names are the snake_case spellings used for data contract
            /// serialization, while the product type built below names its elements with the C#
            /// field names.
            /// </summary>
            [DataMember(Name = "character_id")]
            public uint CharacterId;
            [DataMember(Name = "combat_id")]
            public ulong CombatId;
            [DataMember(Name = "target_cell_id")]
            public ulong TargetCellId;

            public SelectSpawnCell(uint CharacterId, ulong CombatId, ulong TargetCellId)
            {
                this.CharacterId = CharacterId;
                this.CombatId = CombatId;
                this.TargetCellId = TargetCellId;
            }

            /// <summary>
            /// Leaves every field at zero; BSATN.Read uses this constructor to get an instance
            /// before ReadFields fills it.
            /// </summary>
            public SelectSpawnCell()
            {
            }

            /// <summary>
            /// Explicit interface member, so the reducer name is reachable only through an
            /// IReducerArgs reference, not through a SelectSpawnCell one.
            /// </summary>
            string IReducerArgs.ReducerName => "select_spawn_cell";

            /// <summary>
            /// BSATN carries no instance fields, only static serializers, so returning a new
            /// default struct on each call loses nothing.
            /// </summary>
            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public readonly partial struct BSATN : IReadWrite<SelectSpawnCell>
            {
                internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U64 TargetCellIdRW = new();

                public SelectSpawnCell Read(BinaryReader reader)
                {
                    var value = new SelectSpawnCell();
                    value.ReadFields(reader);
                    return value;
                }

                public void Write(BinaryWriter writer, SelectSpawnCell value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return registrar.RegisterType<SelectSpawnCell>(_ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                        new(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                        new(nameof(TargetCellId), TargetCellIdRW.GetAlgebraicType(registrar)),
                    }));
                }

                AlgebraicType IReadWrite<SelectSpawnCell>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }

            public override string ToString() => $"SelectSpawnCell {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, TargetCellId = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetCellId)} }}";

            public override int GetHashCode()
            {
                // XOR of the field hashes: a uint or a small ulong hashes to its own value, so
                // CharacterId 5, CombatId 3 and TargetCellId 6 give 5 ^ 3 ^ 6 = 0. Swapping
                // CombatId and TargetCellId leaves the hash unchanged, while Equals still tells
                // the two apart.
                int hashCode = CharacterId.GetHashCode();
                hashCode ^= CombatId.GetHashCode();
                hashCode ^= TargetCellId.GetHashCode();
                return hashCode;
            }

            public bool Equals(SelectSpawnCell that)
            {
                // The cast to object makes this a plain reference test that does not go through
                // the overloaded == operator.
                if (((object)that) == null)
                {
                    return false;
                }
                var CharacterId_equals = CharacterId.Equals(that.CharacterId);
                var CombatId_equals = CombatId.Equals(that.CombatId);
                var TargetCellId_equals = TargetCellId.Equals(that.TargetCellId);
                return CharacterId_equals && CombatId_equals && TargetCellId_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as SelectSpawnCell;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(SelectSpawnCell this_, SelectSpawnCell that)
            {
                // With either side null, object.Equals is true only when both are null, so null ==
                // null is true and null == an instance is false. The object casts keep this test
                // from calling this operator again.
                if ((((object)this_) == null) || (((object)that) == null))
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(SelectSpawnCell this_, SelectSpawnCell that)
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
