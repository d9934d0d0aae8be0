/*
 * Holds the single argument of the "pick_up" reducer, a dropped item's id. BSATN.Read creates an
 * instance with the parameterless constructor and lets ReadFields fill it. Write passes the value
 * to WriteFields, and GetAlgebraicType registers a one-element product schema. Equality and
 * hashing depend on DroppedItemId alone.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using System.Threading;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;
using Thread = System.Threading.Thread;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class PickUp : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<Reducer.PickUp>
        {
            /// <summary>
            /// Data-contract name in snake_case; the BSATN schema uses the C# name DroppedItemId
            /// through nameof instead.
            /// </summary>
            [DataMember(Name = "dropped_item_id")]
            public uint DroppedItemId;

            /// <summary>
            /// Sets the id directly; no range check is made, so 0 and uint.MaxValue are both
            /// accepted.
            /// </summary>
            public PickUp(
                uint DroppedItemId
            )
            {
                this.DroppedItemId = DroppedItemId;
            }
            /// <summary>
            /// Leaves DroppedItemId at 0 for BSATN.Read to overwrite.
            /// </summary>
            public PickUp()
            {
            }

            /// <summary>
            /// Explicit implementation, visible only through an IReducerArgs reference.
            /// </summary>
            string IReducerArgs.ReducerName => "pick_up";

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"PickUp {{ DroppedItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(DroppedItemId)} }}";

            public bool Equals(PickUp that)
            {
                if (((object)that) == null)
                {
                    return false;
                }

                // Two instances are equal exactly when their ids match, for example 42 and 42,
                // whatever their references.
                return DroppedItemId.Equals(that.DroppedItemId);
            }

            public override bool Equals(System.Object that)
            {
                if (that == null)
                {
                    return false;
                }
                // Non-PickUp objects become null here and compare unequal.
                var that_ = that as PickUp;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public override int GetHashCode()
            {
                // A uint hashes to its own bits read as an int, so id 42 hashes to 42.
                return DroppedItemId.GetHashCode();
            }

            public static bool operator ==(PickUp this_, PickUp that)
            {
                // Returns true only when both sides are null, avoiding a call on a null reference.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(PickUp this_, PickUp that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<Reducer.PickUp>
            {
                /// <summary>
                /// Shared U32 instance, used here only to supply the element type to the schema.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.U32 DroppedItemIdRW = new();

                public Reducer.PickUp Read(BinaryReader reader)
                {
                    var result = new Reducer.PickUp();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, Reducer.PickUp value)
                {
                    value.WriteFields(writer);
                }

                /// <summary>
                /// The factory argument is ignored; the product has one element named
                /// DroppedItemId.
                /// </summary>
                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Reducer.PickUp>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(DroppedItemId), DroppedItemIdRW.GetAlgebraicType(registrar))
                }));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Reducer.PickUp>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
