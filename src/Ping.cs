/*
 * Argument type for the "ping" reducer, with no fields at all. Its BSATN struct reads and writes
 * through ReadFields and WriteFields, both of which do nothing, so an encoded Ping is empty. The
 * registered schema is a product with no elements, and equality and hashing treat every instance
 * as the same value.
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
        public sealed class Ping : Reducer, IReducerArgs, SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<Reducer.Ping>
        {
            /// <summary>
            /// Reported through IReducerArgs only, because the implementation is explicit.
            /// </summary>
            string IReducerArgs.ReducerName => "ping";

            /// <summary>
            /// Consumes no bytes, so the reader's position stays where it was.
            /// </summary>
            public void ReadFields(BinaryReader reader)
            {
            }

            /// <summary>
            /// Emits no bytes, the counterpart of ReadFields.
            /// </summary>
            public void WriteFields(BinaryWriter writer)
            {
            }

            object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            /// <summary>
            /// Yields "Ping {  }", with the doubled braces printed as single braces.
            /// </summary>
            public override string ToString() => $"Ping {{  }}";

            public bool Equals(Ping that)
            {
                if (((object)that) == null)
                {
                    return false;
                }

                // There is no state to differ, so any non-null Ping is equal to any other.
                return true;
            }

            public override bool Equals(System.Object that)
            {
                if (that == null)
                {
                    return false;
                }
                // Anything that is not a Ping turns into null and is reported unequal.
                var that_ = that as Ping;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public override int GetHashCode()
            {
                // Every instance hashes to 0, in line with all instances being equal.
                return 0;
            }

            public static bool operator ==(Ping this_, Ping that)
            {
                // Both null gives true; exactly one null gives false.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(Ping this_, Ping that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<Reducer.Ping>
            {
                public Reducer.Ping Read(BinaryReader reader)
                {
                    var result = new Reducer.Ping();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, Reducer.Ping value)
                {
                    value.WriteFields(writer);
                }

                /// <summary>
                /// No elements are listed, so the schema is an empty product.
                /// </summary>
                public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Reducer.Ping>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                }));

                SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Reducer.Ping>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
