namespace SpacetimeDB.Types
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Runtime.Serialization;
    using global::SpacetimeDB.BSATN;
    using global::SpacetimeDB.ClientApi;
    
    public abstract partial class Reducer
    {
        [DataContract]
        [Type]
        public sealed partial class UnselectExchangeItem : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<UnselectExchangeItem>
        {
            [DataMember(Name = "exchange_id")]
            public uint ExchangeId;
            [DataMember(Name = "exchange_item_id")]
            public uint ExchangeItemId;
            [DataMember(Name = "quantity")]
            public uint Quantity;

            public UnselectExchangeItem(
                uint ExchangeId,
                uint ExchangeItemId,
                uint Quantity
            )
            {
                this.ExchangeId = ExchangeId;
                this.ExchangeItemId = ExchangeItemId;
                this.Quantity = Quantity;
            }

            public UnselectExchangeItem()
            {
            }

            string IReducerArgs.ReducerName => "unselect_exchange_item";
            object IStructuralReadWrite.GetSerializer() => new BSATN();
            public readonly struct BSATN : IReadWrite<UnselectExchangeItem>
            {
                internal static readonly SpacetimeDB.BSATN.U32 ExchangeIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 ExchangeItemIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 QuantityRW = new();

                public UnselectExchangeItem Read(BinaryReader reader)
                {
                    var result = new UnselectExchangeItem();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, UnselectExchangeItem value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<UnselectExchangeItem>(_ => new AlgebraicType.Product(new AggregateElement[]
                {
                    new(nameof(ExchangeId), ExchangeIdRW.GetAlgebraicType(registrar)),
                    new(nameof(ExchangeItemId), ExchangeItemIdRW.GetAlgebraicType(registrar)),
                    new(nameof(Quantity), QuantityRW.GetAlgebraicType(registrar)),
                }));

                AlgebraicType IReadWrite<UnselectExchangeItem>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }

            public override string ToString() => $"UnselectExchangeItem {{ ExchangeId = {ExchangeId}, ExchangeItemId = {ExchangeItemId}, Quantity = {Quantity} }}";

            public override int GetHashCode()
            {
                var ExchangeIdHash = ExchangeId.GetHashCode();
                var ExchangeItemIdHash = ExchangeItemId.GetHashCode();
                var QuantityHash = Quantity.GetHashCode();
                return ExchangeIdHash ^ ExchangeItemIdHash ^ QuantityHash;
            }

            public bool Equals(UnselectExchangeItem that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                var ExchangeIdEqual = ExchangeId.Equals(that.ExchangeId);
                var ExchangeItemIdEqual = ExchangeItemId.Equals(that.ExchangeItemId);
                var QuantityEqual = Quantity.Equals(that.Quantity);
                return ExchangeIdEqual && ExchangeItemIdEqual && QuantityEqual;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as UnselectExchangeItem;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(UnselectExchangeItem this_, UnselectExchangeItem that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(UnselectExchangeItem this_, UnselectExchangeItem that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
        }
    }
}
