/*
 * Carries the arguments of the complete_quest reducer: a quest id and an NPC id, both unsigned
 * 32-bit. It gives value equality, hashing and ToString over the two ids. Its nested BSATN struct
 * builds an empty instance for ReadFields to fill, writes through WriteFields, and registers both
 * ids as a product type.
 */
using System;
using SpacetimeDB.BSATN;
using System.Runtime.Serialization;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class CompleteQuest : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<CompleteQuest>
        {
            /// <summary>
            /// DataMember names give the snake_case keys used by DataContract serialization.
            /// </summary>
            [DataMember(Name = "quest_id")]
            public uint QuestId;
            [DataMember(Name = "npc_id")]
            public uint NpcId;

            public CompleteQuest(uint QuestId, uint NpcId)
            {
                this.QuestId = QuestId;
                this.NpcId = NpcId;
            }
            /// <summary>
            /// The parameterless constructor leaves both ids at zero; BSATN.Read uses it before
            /// ReadFields.
            /// </summary>
            public CompleteQuest()
            {
            }
            /// <summary>
            /// The reducer name tied to these arguments, reachable only through IReducerArgs.
            /// </summary>
            string IReducerArgs.ReducerName => "complete_quest";
            object? SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"CompleteQuest {{ QuestId = {SpacetimeDB.BSATN.StringUtil.GenericToString(QuestId)}, NpcId = {SpacetimeDB.BSATN.StringUtil.GenericToString(NpcId)} }}";

            public override int GetHashCode()
            {
                int questIdHash = QuestId.GetHashCode();
                int npcIdHash = NpcId.GetHashCode();
                // XOR of both ids, since uint.GetHashCode returns the value reinterpreted as int.
                // Example: QuestId 10 and NpcId 10 give 0, and QuestId 3 with NpcId 5 hashes the
                // same as QuestId 5 with NpcId 3; Equals still distinguishes them.
                return questIdHash ^ npcIdHash;
            }

            public bool Equals(CompleteQuest that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                // Both ids must match exactly.
                bool questIdEqual = QuestId.Equals(that.QuestId);
                bool npcIdEqual = NpcId.Equals(that.NpcId);
                return questIdEqual && npcIdEqual;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                // Any object that is not a CompleteQuest becomes null and compares unequal.
                var that_ = that as CompleteQuest;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(CompleteQuest this_, CompleteQuest that)
            {
                // The object casts test for null by reference; with a null side, the result is
                // true only when both are null.
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(CompleteQuest this_, CompleteQuest that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }

            public readonly struct BSATN : IReadWrite<CompleteQuest>
            {
                /// <summary>
                /// Shared unsigned 32-bit codecs for the two ids.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.U32 QuestIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 NpcIdRW = new();

                /// <summary>
                /// Reading creates a zeroed instance and lets ReadFields fill both ids.
                /// </summary>
                public CompleteQuest Read(System.IO.BinaryReader reader)
                {
                    var that = new CompleteQuest();
                    that.ReadFields(reader);
                    return that;
                }

                public void Write(System.IO.BinaryWriter writer, CompleteQuest value)
                {
                    value.WriteFields(writer);
                }

                /// <summary>
                /// The product type lists QuestId then NpcId, each typed by its codec.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CompleteQuest>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new(nameof(QuestId), QuestIdRW.GetAlgebraicType(registrar)),
                    new(nameof(NpcId), NpcIdRW.GetAlgebraicType(registrar)),
                }));

                /// <summary>
                /// This explicit IReadWrite member forwards to the Ref-returning method.
                /// </summary>
                AlgebraicType IReadWrite<CompleteQuest>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }
        }
    }
}
