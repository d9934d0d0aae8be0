/*
 * Holds one placement record: an id, a map id, integer x and y, a list of uint mob ids and a
 * wanders flag. It gives the record value semantics and a binary serializer. The nested BSATN
 * struct reads by creating an empty instance and calling ReadFields on it, writes through
 * WriteFields, and registers a product type whose element names match the DataMember names.
 * GetHashCode, both Equals overloads and the two operators all work field by field. The Mobs list
 * is compared element by element, so two separately built placements with the same mob ids in the
 * same order are equal.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class FixedMobGroupPlacement : IEquatable<FixedMobGroupPlacement>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "x")]
        public int X;
        [DataMember(Name = "y")]
        public int Y;
        /// <summary>
        /// Order matters here, because equality and hashing walk the list by index, so [1, 2] and
        /// [2, 1] are different values. A null list and an empty list are also unequal.
        /// </summary>
        [DataMember(Name = "mobs")]
        public List<uint> Mobs;
        [DataMember(Name = "wanders")]
        public bool Wanders;

        /// <summary>
        /// Stores the caller's Mobs reference itself, not a copy, so later changes to that list
        /// show through this instance and change its hash.
        /// </summary>
        public FixedMobGroupPlacement(
            uint Id,
            uint MapId,
            int X,
            int Y,
            List<uint> Mobs,
            bool Wanders
        )
        {
            this.Id = Id;
            this.MapId = MapId;
            this.X = X;
            this.Y = Y;
            this.Mobs = Mobs;
            this.Wanders = Wanders;
        }

        /// <summary>
        /// Starts Mobs as an empty list, so an instance built here, such as the one Read creates
        /// before ReadFields runs, does not begin with a null list. The numeric fields and Wanders
        /// keep their defaults of zero and false.
        /// </summary>
        public FixedMobGroupPlacement()
        {
            this.Mobs = new();
        }
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.FixedMobGroupPlacement>
        {
            internal static readonly SpacetimeDB.BSATN.U32 IdRW =
                new();
            internal static readonly SpacetimeDB.BSATN.U32 MapIdRW =
                new();
            internal static readonly SpacetimeDB.BSATN.I32 XRW =
                new();
            internal static readonly SpacetimeDB.BSATN.I32 YRW =
                new();
            /// <summary>
            /// Serializes the mob id list with the U32 serializer for each element, matching the
            /// uint element type of Mobs.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.List<uint, SpacetimeDB.BSATN.U32> MobsRW =
                new();
            internal static readonly SpacetimeDB.BSATN.Bool WandersRW =
                new();

            /// <summary>
            /// Builds the result on an instance from the parameterless constructor, lets ReadFields
            /// fill it, and returns that same instance.
            /// </summary>
            public FixedMobGroupPlacement Read(BinaryReader reader)
            {
                var value = new FixedMobGroupPlacement();
                value.ReadFields(reader);
                return value;
            }

            public void Write(BinaryWriter writer, FixedMobGroupPlacement value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// The product elements carry the same snake_case names as the DataMember attributes,
            /// so renaming or adding a field means changing both places together.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<FixedMobGroupPlacement>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new("id", IdRW.GetAlgebraicType(registrar)),
                new("map_id", MapIdRW.GetAlgebraicType(registrar)),
                new("x", XRW.GetAlgebraicType(registrar)),
                new("y", YRW.GetAlgebraicType(registrar)),
                new("mobs", MobsRW.GetAlgebraicType(registrar)),
                new("wanders", WandersRW.GetAlgebraicType(registrar)),
            }));

            AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.FixedMobGroupPlacement>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"FixedMobGroupPlacement {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, MapId = {SpacetimeDB.BSATN.StringUtil.GenericToString(MapId)}, X = {SpacetimeDB.BSATN.StringUtil.GenericToString(X)}, Y = {SpacetimeDB.BSATN.StringUtil.GenericToString(Y)}, Mobs = {SpacetimeDB.BSATN.StringUtil.GenericToString(Mobs)}, Wanders = {SpacetimeDB.BSATN.StringUtil.GenericToString(Wanders)} }}";

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        /// <summary>
        /// Combines the field hashes with XOR, so a value's position does not matter. Int hashes
        /// are the values themselves, so X = 3, Y = 5 and X = 5, Y = 3 both contribute 3 ^ 5 = 6.
        /// </summary>
        public override int GetHashCode()
        {
            var hashCode_from_Id = Id.GetHashCode();
            var hashCode_from_MapId = MapId.GetHashCode();
            var hashCode_from_X = X.GetHashCode();
            var hashCode_from_Y = Y.GetHashCode();
            var hashCode_from_Mobs = 0;
            // A null list contributes 0. A non-null list, even an empty one, contributes what
            // System.HashCode produces from its element hashes added in index order.
            if (Mobs != null)
            {
                var hashCode_from_Mobs_collection = new System.HashCode();
                for (int i = 0; i < Mobs.Count; i++)
                {
                    var listValue = Mobs[i];
                    var hashCode_from_listValue = listValue.GetHashCode();
                    hashCode_from_Mobs_collection.Add(hashCode_from_listValue);
                }
                hashCode_from_Mobs = hashCode_from_Mobs_collection.ToHashCode();
            }
            var hashCode_from_Wanders = Wanders.GetHashCode();
            return hashCode_from_Id ^ hashCode_from_MapId ^ hashCode_from_X ^ hashCode_from_Y ^ hashCode_from_Mobs ^ hashCode_from_Wanders;
        }


        public bool Equals(FixedMobGroupPlacement that)
        {
            if (((object)that) == null)
            {
                return false;
            }

            var equal_Id = Id.Equals(that.Id);
            var equal_MapId = MapId.Equals(that.MapId);
            var equal_X = X.Equals(that.X);
            var equal_Y = Y.Equals(that.Y);
            var equal_Mobs = true;
            // Two null lists count as equal, while exactly one null list or a different count
            // makes them unequal. Otherwise the loop stops at the first index whose ids differ.
            if (Mobs != null || that.Mobs != null)
            {
                if (Mobs == null || that.Mobs == null || Mobs.Count != that.Mobs.Count)
                    equal_Mobs = false;
                else // Equal length`Mobs`s.
                {
                    for (int i = 0; i < Mobs.Count; i++)
                    {
                        var Mobs_listElement = Mobs[i];
                        var that_Mobs_listElement = that.Mobs[i];
                        var equal_Mobs_listElement = Mobs_listElement.Equals(that_Mobs_listElement);
                        if (!equal_Mobs_listElement)
                        {
                            equal_Mobs = false;
                            break;
                        }
                    }
                }
            }
            var equal_Wanders = Wanders.Equals(that.Wanders);
            return
                equal_Id &&
                equal_MapId &&
                equal_X &&
                equal_Y &&
                equal_Mobs &&
                equal_Wanders;
        }
        /// <summary>
        /// Null, and any object that the as-cast cannot turn into a FixedMobGroupPlacement, return
        /// false before the typed Equals runs.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }

            var that_ = that as FixedMobGroupPlacement;
            if (((object)that_) == null)
            {
                return false;
            }

            return Equals(that_);
        }
        /// <summary>
        /// If either side is null, object.Equals decides, giving true for two nulls and false for
        /// one. Only when both sides are present does the field comparison run.
        /// </summary>
        public static bool operator ==(FixedMobGroupPlacement this_, FixedMobGroupPlacement that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }

            return this_.Equals(that);
        }
        public static bool operator !=(FixedMobGroupPlacement this_, FixedMobGroupPlacement that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }

            return !this_.Equals(that);
        }
    }
}
