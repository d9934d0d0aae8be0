/*
 * Argument type for the "seed_exchange" reducer, which takes no arguments. ReadFields and
 * WriteFields are empty, so BSATN.Read returns a fresh instance without consuming bytes and Write
 * emits nothing. The schema registered by GetAlgebraicType is a product with no elements, and
 * every instance equals every other and hashes to 0.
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
        [DataContract]
        public sealed class SeedExchange : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<Reducer.SeedExchange>
        {
            /// <summary>
            /// Explicit implementation; the name is visible only through IReducerArgs.
            /// </summary>
            string IReducerArgs.ReducerName => "seed_exchange";

            /// <summary>
            /// Reads no bytes, so the reader's position does not move.
            /// </summary>
            public void ReadFields(BinaryReader reader)
            {
            }

            /// <summary>
            /// Writes no bytes, mirroring ReadFields.
            /// </summary>
            public void WriteFields(BinaryWriter writer)
            {
            }

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            /// <summary>
            /// Renders as "SeedExchange {  }", where the doubled braces become single ones.
            /// </summary>
            public override string ToString() => $"SeedExchange {{  }}";

            public bool Equals(SeedExchange that)
            {
                if (((object)that) == null)
                {
                    return false;
                }

                // With no fields, any non-null SeedExchange is equal to any other.
                return true;
            }

            public override bool Equals(System.Object that)
            {
                if (that == null)
                {
                    return false;
                }
                // Other types turn into null and compare unequal.
                var that_ = that as SeedExchange;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public override int GetHashCode()
            {
                // A constant hash matches Equals treating all instances as one value.
                return 0;
            }

            public static bool operator ==(SeedExchange this_, SeedExchange that)
            {
                // True only if both sides are null; one null side gives false.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(SeedExchange this_, SeedExchange that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<Reducer.SeedExchange>
            {
                public Reducer.SeedExchange Read(BinaryReader reader)
                {
                    var result = new Reducer.SeedExchange();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, Reducer.SeedExchange value)
                {
                    value.WriteFields(writer);
                }

                /// <summary>
                /// Empty element list: the registered schema has no members.
                /// </summary>
                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Reducer.SeedExchange>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                }));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Reducer.SeedExchange>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
