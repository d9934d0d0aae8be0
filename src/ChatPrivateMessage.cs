/*
 * Holds one private chat message row: a ulong Id, the recipient Identity, a ChatKind, the peer's
 * name, the text and a timestamp. Equality and hashing compare all six fields and treat the two
 * strings as possibly null. The nested BSATN struct reads a message by filling a default instance
 * through ReadFields and writes one through WriteFields. Its algebraic type lists the six fields
 * in declaration order with string codecs for PeerName and Text.
 */
namespace SpacetimeDB.Types
{
    using System;
    using SpacetimeDB.BSATN;
    using System.Runtime.Serialization;
    using SpacetimeDB.ClientApi;

    [Type]
    [DataContract]
    public sealed partial class ChatPrivateMessage : System.IEquatable<ChatPrivateMessage>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "recipient")]
        public SpacetimeDB.Identity Recipient;
        [DataMember(Name = "kind")]
        public SpacetimeDB.Types.ChatKind Kind;
        [DataMember(Name = "peer_name")]
        public string PeerName;
        [DataMember(Name = "text")]
        public string Text;
        [DataMember(Name = "timestamp")]
        public SpacetimeDB.Timestamp Timestamp;

        /// <summary>
        /// Stores every argument as given, so PeerName and Text can be null if a caller passes
        /// null.
        /// </summary>
        public ChatPrivateMessage(
            ulong Id,
            SpacetimeDB.Identity Recipient,
            SpacetimeDB.Types.ChatKind Kind,
            string PeerName,
            string Text,
            SpacetimeDB.Timestamp Timestamp
        )
        {
            this.Id = Id;
            this.Recipient = Recipient;
            this.Kind = Kind;
            this.PeerName = PeerName;
            this.Text = Text;
            this.Timestamp = Timestamp;
        }

        /// <summary>
        /// Sets both strings to empty rather than null, so an instance fresh from this constructor
        /// already satisfies the string fields' non-null shape before ReadFields replaces them.
        /// </summary>
        public ChatPrivateMessage()
        {
            this.PeerName = "";
            this.Text = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"ChatPrivateMessage {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, Recipient = {SpacetimeDB.BSATN.StringUtil.GenericToString(Recipient)}, Kind = {SpacetimeDB.BSATN.StringUtil.GenericToString(Kind)}, PeerName = {SpacetimeDB.BSATN.StringUtil.GenericToString(PeerName)}, Text = {SpacetimeDB.BSATN.StringUtil.GenericToString(Text)}, Timestamp = {SpacetimeDB.BSATN.StringUtil.GenericToString(Timestamp)} }}";

        /// <summary>
        /// Null strings contribute 0 instead of throwing; the other four fields are mixed in by
        /// XOR, so the order of the fields has no effect on the result.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            unchecked
            {
                hashCode ^= Id.GetHashCode();
                hashCode ^= Recipient.GetHashCode();
                hashCode ^= Kind.GetHashCode();
                hashCode ^= (PeerName == null ? 0 : PeerName.GetHashCode());
                hashCode ^= (Text == null ? 0 : Text.GetHashCode());
                hashCode ^= Timestamp.GetHashCode();
            }
            return hashCode;
        }

        /// <summary>
        /// All six comparisons run before the final AND; null argument gives false.
        /// </summary>
        public bool Equals(ChatPrivateMessage that)
        {
            if (that is null)
            {
                return false;
            }
            var idEquals = Id.Equals(that.Id);
            var recipientEquals = Recipient.Equals(that.Recipient);
            var kindEquals = Kind == that.Kind;
            // A null PeerName matches only a null PeerName; otherwise string.Equals compares
            // ordinally and case-sensitively, so a null on the other side gives false.
            var peerNameEquals = PeerName == null ? that.PeerName == null : PeerName.Equals(that.PeerName);
            var textEquals = Text == null ? that.Text == null : Text.Equals(that.Text);
            var timestampEquals = Timestamp.Equals(that.Timestamp);
            return idEquals && recipientEquals && kindEquals && peerNameEquals && textEquals && timestampEquals;
        }

        /// <summary>
        /// The as cast filters out other types; since the class is sealed, only ChatPrivateMessage
        /// instances reach the typed Equals.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as ChatPrivateMessage;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        /// <summary>
        /// The object casts make the null tests reference checks. Two nulls are equal, and one null
        /// is not.
        /// </summary>
        public static bool operator ==(ChatPrivateMessage this_, ChatPrivateMessage that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        /// <summary>
        /// Same logic as ==, negated in both branches.
        /// </summary>
        public static bool operator !=(ChatPrivateMessage this_, ChatPrivateMessage that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<ChatPrivateMessage>
        {
            /// <summary>
            /// Kind goes through an enum codec, Recipient through Identity's own codec, and both
            /// strings through the String codec.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.Identity.BSATN RecipientRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<SpacetimeDB.Types.ChatKind> KindRW = new();
            internal static readonly SpacetimeDB.BSATN.String PeerNameRW = new();
            internal static readonly SpacetimeDB.BSATN.String TextRW = new();
            internal static readonly SpacetimeDB.Timestamp.BSATN TimestampRW = new();

            /// <summary>
            /// The parameterless constructor runs first, so the strings start as empty before
            /// ReadFields fills every field.
            /// </summary>
            public ChatPrivateMessage Read(System.IO.BinaryReader reader)
            {
                ChatPrivateMessage result = new ChatPrivateMessage();
                result.ReadFields(reader);
                return result;
            }

            public void Write(System.IO.BinaryWriter writer, ChatPrivateMessage value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers a six-element product named by nameof; element order matches field order.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<ChatPrivateMessage>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Recipient), RecipientRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Kind), KindRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(PeerName), PeerNameRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Text), TextRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Timestamp), TimestampRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<ChatPrivateMessage>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
