/*
 * Carries the CharacterId and Message arguments of a send_map_chat reducer call and compares them
 * by value. BSATN reads into a fresh instance through ReadFields and writes through WriteFields,
 * using a U32 serializer for the id and a String serializer for the message. It registers the pair
 * as a two-element product type. Equality and hashing tolerate a null Message, which the
 * two-argument constructor allows even though the parameterless one starts it empty.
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
        public sealed partial class SendMapChat : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<SendMapChat>
        {
            [DataMember(Name = "character_id")]
            public uint CharacterId;
            [DataMember(Name = "message")]
            public string Message;

            /// <summary>
            /// Stores Message exactly as given, null included; nothing here trims it or checks its
            /// length.
            /// </summary>
            public SendMapChat(uint CharacterId, string Message)
            {
                this.CharacterId = CharacterId;
                this.Message = Message;
            }

            /// <summary>
            /// Starts Message as an empty string rather than null, so an instance created by
            /// BSATN.Read already has a non-null message before ReadFields runs.
            /// </summary>
            public SendMapChat()
            {
                this.Message = "";
            }

            string IReducerArgs.ReducerName => "send_map_chat";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public readonly partial struct BSATN : IReadWrite<SendMapChat>
            {
                internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
                /// <summary>
                /// Declared in the same order as the elements registered in GetAlgebraicType:
                /// CharacterId first, then Message.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.String MessageRW = new();

                public SendMapChat Read(BinaryReader reader)
                {
                    var value = new SendMapChat();
                    value.ReadFields(reader);
                    return value;
                }

                public void Write(BinaryWriter writer, SendMapChat value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return registrar.RegisterType<SendMapChat>(_ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                        new(nameof(Message), MessageRW.GetAlgebraicType(registrar)),
                    }));
                }

                AlgebraicType IReadWrite<SendMapChat>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }

            public override string ToString() => $"SendMapChat {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, Message = {SpacetimeDB.BSATN.StringUtil.GenericToString(Message)} }}";

            public override int GetHashCode()
            {
                int hashCode = CharacterId.GetHashCode();
                // A null Message contributes 0, so SendMapChat(7, null) hashes to 7, the uint's
                // own value; an empty string contributes its string hash instead.
                hashCode ^= Message == null ? 0 : Message.GetHashCode();
                return hashCode;
            }

            public bool Equals(SendMapChat that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                var CharacterId_equals = CharacterId.Equals(that.CharacterId);
                // Two null messages are equal, but null and an empty string are not. Non-null
                // strings compare ordinally and case-sensitively, so "Hi" and "hi" differ.
                var Message_equals = Message == null ? that.Message == null : Message.Equals(that.Message);
                return CharacterId_equals && Message_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as SendMapChat;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(SendMapChat this_, SendMapChat that)
            {
                // With a null side, object.Equals is true only for two nulls; the object casts
                // keep the null test from calling this operator again.
                if ((((object)this_) == null) || (((object)that) == null))
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(SendMapChat this_, SendMapChat that)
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
