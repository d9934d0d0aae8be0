/*
 * Holds one public chat message row: a ulong Id, a uint MapId, the sender's character id and name,
 * the text and a timestamp. Value equality and hashing cover all six fields, with the two strings
 * allowed to be null. The nested BSATN struct reads a message by filling a default instance
 * through ReadFields and writes one through WriteFields. It also registers the row's algebraic
 * shape as a product of the six fields in declaration order.
 */
namespace SpacetimeDB.Types
{
    using System;
    using SpacetimeDB.BSATN;
    using System.Runtime.Serialization;
    using SpacetimeDB.ClientApi;

    [Type]
    [DataContract]
    public sealed partial class ChatPublicMessage : System.IEquatable<ChatPublicMessage>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "sender_character_id")]
        public uint SenderCharacterId;
        [DataMember(Name = "sender_name")]
        public string SenderName;
        [DataMember(Name = "text")]
        public string Text;
        [DataMember(Name = "timestamp")]
        public SpacetimeDB.Timestamp Timestamp;

        /// <summary>
        /// Stores the six arguments without checks; neither string is guarded against null or
        /// empty.
        /// </summary>
        public ChatPublicMessage(
            ulong Id,
            uint MapId,
            uint SenderCharacterId,
            string SenderName,
            string Text,
            SpacetimeDB.Timestamp Timestamp
        )
        {
            this.Id = Id;
            this.MapId = MapId;
            this.SenderCharacterId = SenderCharacterId;
            this.SenderName = SenderName;
            this.Text = Text;
            this.Timestamp = Timestamp;
        }

        /// <summary>
        /// Starts both strings as empty so a default instance never holds null text before
        /// ReadFields overwrites it.
        /// </summary>
        public ChatPublicMessage()
        {
            this.SenderName = "";
            this.Text = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"ChatPublicMessage {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, MapId = {SpacetimeDB.BSATN.StringUtil.GenericToString(MapId)}, SenderCharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(SenderCharacterId)}, SenderName = {SpacetimeDB.BSATN.StringUtil.GenericToString(SenderName)}, Text = {SpacetimeDB.BSATN.StringUtil.GenericToString(Text)}, Timestamp = {SpacetimeDB.BSATN.StringUtil.GenericToString(Timestamp)} }}";

        /// <summary>
        /// XOR over all six field hashes, with a null string counted as 0; Id 2, MapId 1 and
        /// SenderCharacterId 4 give 2 ^ 1 ^ 4 = 7 before the strings and timestamp are mixed in.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            unchecked
            {
                hashCode ^= Id.GetHashCode();
                hashCode ^= MapId.GetHashCode();
                hashCode ^= SenderCharacterId.GetHashCode();
                hashCode ^= (SenderName == null ? 0 : SenderName.GetHashCode());
                hashCode ^= (Text == null ? 0 : Text.GetHashCode());
                hashCode ^= Timestamp.GetHashCode();
            }
            return hashCode;
        }

        /// <summary>
        /// Every field comparison is computed, and the results are ANDed at the end; null returns
        /// false.
        /// </summary>
        public bool Equals(ChatPublicMessage that)
        {
            if (that is null)
            {
                return false;
            }
            var idEquals = Id.Equals(that.Id);
            var mapIdEquals = MapId.Equals(that.MapId);
            var senderCharacterIdEquals = SenderCharacterId.Equals(that.SenderCharacterId);
            // A null SenderName equals only another null; otherwise string.Equals does an ordinal,
            // case-sensitive match.
            var senderNameEquals = SenderName == null ? that.SenderName == null : SenderName.Equals(that.SenderName);
            var textEquals = Text == null ? that.Text == null : Text.Equals(that.Text);
            var timestampEquals = Timestamp.Equals(that.Timestamp);
            return idEquals && mapIdEquals && senderCharacterIdEquals && senderNameEquals && textEquals && timestampEquals;
        }

        /// <summary>
        /// The as cast returns null for unrelated types, which then compare unequal.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as ChatPublicMessage;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        /// <summary>
        /// Reference null checks through object avoid recursion. Both null gives true, and one null
        /// gives false.
        /// </summary>
        public static bool operator ==(ChatPublicMessage this_, ChatPublicMessage that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        /// <summary>
        /// Returns the negation of the == logic in both branches.
        /// </summary>
        public static bool operator !=(ChatPublicMessage this_, ChatPublicMessage that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<ChatPublicMessage>
        {
            /// <summary>
            /// MapId and SenderCharacterId both use the U32 codec, Id uses U64, and both strings
            /// use the String codec.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 MapIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 SenderCharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.String SenderNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String TextRW = new();
            internal static readonly SpacetimeDB.Timestamp.BSATN TimestampRW = new();

            /// <summary>
            /// ReadFields fills an already-constructed instance, so the empty one is created first.
            /// </summary>
            public ChatPublicMessage Read(System.IO.BinaryReader reader)
            {
                ChatPublicMessage result = new ChatPublicMessage();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, ChatPublicMessage value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Hands the registrar a factory for a six-element product whose names come from nameof
            /// and whose types come from the static readers.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<ChatPublicMessage>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(MapId), MapIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(SenderCharacterId), SenderCharacterIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(SenderName), SenderNameRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Text), TextRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Timestamp), TimestampRW.GetAlgebraicType(registrar))
            }));

            /// <summary>
            /// Exposes the same Ref through the interface method, which is typed as AlgebraicType.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<ChatPublicMessage>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
