/*
 * Wraps a single uint quest id as a record with BSATN and DataContract serialization and value
 * equality. GetSerializer returns the nested BSATN struct. Its Read constructs an empty instance
 * for ReadFields to fill, its Write calls WriteFields, and its GetAlgebraicType registers a
 * one-element product type. Equality, hashing and both operators all reduce to comparing QuestId.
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
    public sealed partial class StAcceptQuestAction : System.IEquatable<StAcceptQuestAction>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "quest_id")]
        public uint QuestId;
        
        public StAcceptQuestAction(
            uint QuestId
        )
        {
            this.QuestId = QuestId;
        }

        /// <summary>
        /// Leaves QuestId at 0 until ReadFields sets it. Read depends on this constructor.
        /// </summary>
        public StAcceptQuestAction()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"StAcceptQuestAction {{ QuestId = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestId)} }}";
        
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<StAcceptQuestAction>
        {
            /// <summary>
            /// Static and shared by every BSATN value, so the struct itself carries no state.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U32 QuestIdRW = new();

            public StAcceptQuestAction Read(System.IO.BinaryReader reader)
            {
                var value = new StAcceptQuestAction();
                value.ReadFields(reader);
                return value;
            }
            public void Write(System.IO.BinaryWriter writer, StAcceptQuestAction value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers a product type with one element named QuestId, which is the C# name, not
            /// the quest_id DataMember key.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<StAcceptQuestAction>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(QuestId), QuestIdRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<StAcceptQuestAction>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        /// <summary>
        /// XOR from 0 with a single term, so the hash is QuestId reinterpreted as int. For example,
        /// 4000000000 hashes to -294967296.
        /// </summary>
        public override int GetHashCode()
        {
            int resultHash = 0;
            resultHash ^= QuestId.GetHashCode();
            return resultHash;
        }

        /// <summary>
        /// A null argument returns false; otherwise the result is true exactly when QuestId
        /// matches.
        /// </summary>
        public bool Equals(StAcceptQuestAction that)
        {
            if (that == null)
            {
                return false;
            }
            if (this.QuestId != that.QuestId)
            {
                return false;
            }
            return true;
        }
        public override bool Equals(object? that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as StAcceptQuestAction;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }
        /// <summary>
        /// The object casts keep the null check from recursing into this operator. Two nulls
        /// compare equal, and one null compares unequal.
        /// </summary>
        public static bool operator ==(StAcceptQuestAction this_, StAcceptQuestAction that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        public static bool operator !=(StAcceptQuestAction this_, StAcceptQuestAction that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
