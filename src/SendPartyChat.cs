/*
 * Holds the CharacterId and Message arguments of a send_party_chat reducer call and treats two
 * instances with equal fields as equal. The nested BSATN struct creates an empty instance and lets
 * ReadFields populate it, sends writing to WriteFields, and describes the pair as a product of a
 * U32 and a String. Hashing and the Equals overloads both check Message for null before using it,
 * because the two-argument constructor can store null.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        [Type]
        [DataContract]
        public sealed partial class SendPartyChat : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<SendPartyChat>
        {
            /// <summary>
            /// The DataMember names give the snake_case spelling for data contract serialization;
            /// the BSATN product uses the C# field names through nameof.
            /// </summary>
            [DataMember(Name = "character_id")]
            public uint CharacterId;
            [DataMember(Name = "message")]
            public string Message;

            public SendPartyChat(uint CharacterId, string Message)
            {
                this.CharacterId = CharacterId;
                this.Message = Message;
            }

            /// <summary>
            /// Message begins as "" rather than null, so BSATN.Read works on an instance whose
            /// string field is already set before ReadFields runs.
            /// </summary>
            public SendPartyChat()
            {
                this.Message = "";
            }

            /// <summary>
            /// Explicit implementation: the name is visible only through IReducerArgs and is a
            /// fixed string for every instance.
            /// </summary>
            string IReducerArgs.ReducerName => "send_party_chat";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public readonly partial struct BSATN : IReadWrite<SendPartyChat>
            {
                internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
                internal static readonly SpacetimeDB.BSATN.String MessageRW = new();

                public SendPartyChat Read(BinaryReader reader)
                {
                    var value = new SendPartyChat();
                    value.ReadFields(reader);
                    return value;
                }

                public void Write(BinaryWriter writer, SendPartyChat value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return registrar.RegisterType<SendPartyChat>(_ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                        new(nameof(Message), MessageRW.GetAlgebraicType(registrar)),
                    }));
                }

                AlgebraicType IReadWrite<SendPartyChat>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }

            public override string ToString() => $"SendPartyChat {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, Message = {SpacetimeDB.BSATN.StringUtil.GenericToString(Message)} }}";

            public override int GetHashCode()
            {
                int hashCode = CharacterId.GetHashCode();
                // A null Message adds 0 and leaves only the CharacterId hash, so (12, null) hashes
                // to 12; any non-null message, even "", mixes in its string hash.
                hashCode ^= Message == null ? 0 : Message.GetHashCode();
                return hashCode;
            }

            public bool Equals(SendPartyChat that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                var CharacterId_equals = CharacterId.Equals(that.CharacterId);
                // Both null counts as equal, null against "" does not, and other strings compare
                // ordinally, so a trailing space or a case change makes two messages unequal.
                var Message_equals = Message == null ? that.Message == null : Message.Equals(that.Message);
                return CharacterId_equals && Message_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as SendPartyChat;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(SendPartyChat this_, SendPartyChat that)
            {
                // The casts to object avoid calling this operator recursively; with one side null,
                // object.Equals returns true only if the other is null as well.
                if ((((object)this_) == null) || (((object)that) == null))
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(SendPartyChat this_, SendPartyChat that)
            {
                if ((((object)this_) == null) || (((object)that) == null))
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
        }
    }
}
