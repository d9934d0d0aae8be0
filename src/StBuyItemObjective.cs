/*
 * Pairs an item definition id with a uint count, serializable through BSATN and DataContract and
 * compared by value. GetSerializer hands out the nested BSATN struct. Its Read builds an empty
 * instance for ReadFields to fill, its Write calls WriteFields, and its GetAlgebraicType registers
 * a two-element product type. Equals, GetHashCode and both operators all reduce to the two fields.
 */
#nullable enable

using System;
using System.Runtime.CompilerServices;
using SpacetimeDB.ClientApi;
using System.Runtime.Serialization;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class StBuyItemObjective : System.IEquatable<StBuyItemObjective>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "item_definition_id")]
        public uint ItemDefinitionId;
        /// <summary>
        /// Unsigned, so a negative count cannot be stored. 0 is allowed and is also the default.
        /// </summary>
        [DataMember(Name = "count")]
        public uint Count;
        
        public StBuyItemObjective(
            uint ItemDefinitionId,
            uint Count
        )
        {
            this.ItemDefinitionId = ItemDefinitionId;
            this.Count = Count;
        }

        /// <summary>
        /// Both fields start at 0. Read creates this instance before ReadFields overwrites them.
        /// </summary>
        public StBuyItemObjective()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"StBuyItemObjective {{ ItemDefinitionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ItemDefinitionId)}, Count = {SpacetimeDB.BSATN.StringUtil.GenericToString(Count)} }}";
        
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<StBuyItemObjective>
        {
            /// <summary>
            /// One static reader/writer per field, shared by all BSATN values.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U32 ItemDefinitionIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 CountRW = new();

            public StBuyItemObjective Read(System.IO.BinaryReader reader)
            {
                var value = new StBuyItemObjective();
                value.ReadFields(reader);
                return value;
            }
            public void Write(System.IO.BinaryWriter writer, StBuyItemObjective value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// The elements are ItemDefinitionId then Count, in declaration order, named by their
            /// C# names.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<StBuyItemObjective>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(ItemDefinitionId), ItemDefinitionIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Count), CountRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<StBuyItemObjective>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        /// <summary>
        /// XOR of both values. For example, id 5 with count 5 hashes to 0, the same as id 0 with
        /// count 0, while Equals still tells them apart.
        /// </summary>
        public override int GetHashCode()
        {
            int resultHash = 0;
            resultHash ^= ItemDefinitionId.GetHashCode();
            resultHash ^= Count.GetHashCode();
            return resultHash;
        }

        /// <summary>
        /// Returns false on null, then on the first differing field, checking ItemDefinitionId
        /// before Count.
        /// </summary>
        public bool Equals(StBuyItemObjective that)
        {
            if (that == null)
            {
                return false;
            }
            if (this.ItemDefinitionId != that.ItemDefinitionId)
            {
                return false;
            }
            if (this.Count != that.Count)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// as turns any other type into null, so comparing with an unrelated object yields false.
        /// </summary>
        public override bool Equals(object? that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as StBuyItemObjective;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }
        public static bool operator ==(StBuyItemObjective this_, StBuyItemObjective that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        /// <summary>
        /// Negates what == would return, using the same object casts so the null checks do not
        /// recurse.
        /// </summary>
        public static bool operator !=(StBuyItemObjective this_, StBuyItemObjective that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
