/*
 * Describes the argument layout of the SelectExchangeItem reducer call as a product type with
 * three named elements, ExchangeId, ItemInstanceId and Quantity, each typed by its matching
 * per-field serializer.
 */
using System;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class SelectExchangeItem : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<SelectExchangeItem>
        {
            public readonly partial struct BSATN : IReadWrite<SelectExchangeItem>
            {
                /// <summary>
                /// Registers the product with the registrar under SelectExchangeItem and returns
                /// the reference it hands back; the element order in the array sets the field order
                /// of the product.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return registrar.RegisterType<SelectExchangeItem>(_ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new(nameof(ExchangeId), ExchangeIdRW.GetAlgebraicType(registrar)),
                        new(nameof(ItemInstanceId), ItemInstanceIdRW.GetAlgebraicType(registrar)),
                        new(nameof(Quantity), QuantityRW.GetAlgebraicType(registrar)),
                    }));
                }

                AlgebraicType IReadWrite<SelectExchangeItem>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
