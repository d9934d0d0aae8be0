/*
 * Carries the three unsigned arguments of the "select_exchange_item" reducer: an exchange id, an
 * item instance id and a quantity. BSATN.Read creates an instance with the parameterless
 * constructor and has ReadFields fill the fields, and Write passes the value to WriteFields.
 * Equality needs all three fields to match, and the hash combines all three with XOR.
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
        public sealed partial class SelectExchangeItem : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<Reducer.SelectExchangeItem>
        {
            /// <summary>
            /// Snake_case data-contract name; the shared U32 readers and writers below are named
            /// after the C# fields instead.
            /// </summary>
            [DataMember(Name = "exchange_id")]
            public uint ExchangeId;
            [DataMember(Name = "item_instance_id")]
            public uint ItemInstanceId;
            /// <summary>
            /// A uint, so it cannot be negative; 0 is a valid value as far as this type is
            /// concerned.
            /// </summary>
            [DataMember(Name = "quantity")]
            public uint Quantity;

            /// <summary>
            /// The parameters shadow the fields, which is why each assignment uses this.
            /// </summary>
            public SelectExchangeItem(
                uint ExchangeId,
                uint ItemInstanceId,
                uint Quantity
            )
            {
                this.ExchangeId = ExchangeId;
                this.ItemInstanceId = ItemInstanceId;
                this.Quantity = Quantity;
            }
            /// <summary>
            /// Leaves all three fields at 0 for BSATN.Read to overwrite.
            /// </summary>
            public SelectExchangeItem()
            {
            }

            /// <summary>
            /// Explicit implementation, so the name is read through IReducerArgs.
            /// </summary>
            string IReducerArgs.ReducerName => "select_exchange_item";

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            /// <summary>
            /// Each value is formatted by StringUtil.GenericToString; the doubled braces print as
            /// literal braces.
            /// </summary>
            public override string ToString() => $"SelectExchangeItem {{ ExchangeId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ExchangeId)}, ItemInstanceId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ItemInstanceId)}, Quantity = {SpacetimeDB.BSATN.StringUtil.GenericToString(Quantity)} }}";

            public bool Equals(SelectExchangeItem that)
            {
                if (((object)that) == null)
                {
                    return false;
                }

                // Same exchange and item with a different quantity, such as 2 against 3, is not
                // equal.
                return ExchangeId.Equals(that.ExchangeId) && ItemInstanceId.Equals(that.ItemInstanceId) && Quantity.Equals(that.Quantity);
            }

            public override bool Equals(System.Object that)
            {
                if (that == null)
                {
                    return false;
                }
                // Non-SelectExchangeItem objects become null and compare unequal.
                var that_ = that as SelectExchangeItem;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public override int GetHashCode()
            {
                // XOR of the three hashes, each equal to its value read as an int: (1, 2, 3) gives
                // 1^2^3 = 0, like (0, 0, 0), so Equals still decides.
                return ExchangeId.GetHashCode() ^ ItemInstanceId.GetHashCode() ^ Quantity.GetHashCode();
            }

            public static bool operator ==(SelectExchangeItem this_, SelectExchangeItem that)
            {
                // null == null is true; null against an instance is false.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(SelectExchangeItem this_, SelectExchangeItem that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<Reducer.SelectExchangeItem>
            {
                /// <summary>
                /// One shared U32 per field; none of them is used in Read or Write here.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.U32 ExchangeIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 ItemInstanceIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 QuantityRW = new();

                /// <summary>
                /// ReadFields fills the fields of the fresh instance from the reader.
                /// </summary>
                public Reducer.SelectExchangeItem Read(BinaryReader reader)
                {
                    var result = new Reducer.SelectExchangeItem();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, Reducer.SelectExchangeItem value)
                {
                    value.WriteFields(writer);
                }
            }
        }
    }
}
