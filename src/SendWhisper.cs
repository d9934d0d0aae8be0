/*
 * Packs the CharacterId, TargetName and Message arguments of a send_whisper reducer call and
 * compares them field by field. BSATN builds an empty instance and fills it through ReadFields,
 * writes through WriteFields, and registers a three-element product of a U32 and two Strings. Both
 * string fields start empty in the parameterless constructor but may be null through the
 * three-argument one. For that reason, hashing and equality null-check each string separately.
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
        public sealed partial class SendWhisper : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<SendWhisper>
        {
            [DataMember(Name = "character_id")]
            public uint CharacterId;
            [DataMember(Name = "target_name")]
            public string TargetName;
            [DataMember(Name = "message")]
            public string Message;

            /// <summary>
            /// Both strings are stored as passed, so null is possible here even though the
            /// parameterless constructor never produces it.
            /// </summary>
            public SendWhisper(uint CharacterId, string TargetName, string Message)
            {
                this.CharacterId = CharacterId;
                this.TargetName = TargetName;
                this.Message = Message;
            }

            /// <summary>
            /// Both strings start as "", so an instance made by BSATN.Read has no null field before
            /// ReadFields fills it.
            /// </summary>
            public SendWhisper()
            {
                this.TargetName = "";
                this.Message = "";
            }

            string IReducerArgs.ReducerName => "send_whisper";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public readonly partial struct BSATN : IReadWrite<SendWhisper>
            {
                internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
                internal static readonly SpacetimeDB.BSATN.String TargetNameRW = new();
                /// <summary>
                /// One serializer per field, declared in the same order as the elements registered
                /// in GetAlgebraicType: CharacterId, TargetName, Message.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.String MessageRW = new();

                public SendWhisper Read(BinaryReader reader)
                {
                    var value = new SendWhisper();
                    value.ReadFields(reader);
                    return value;
                }

                public void Write(BinaryWriter writer, SendWhisper value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return registrar.RegisterType<SendWhisper>(_ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                        new(nameof(TargetName), TargetNameRW.GetAlgebraicType(registrar)),
                        new(nameof(Message), MessageRW.GetAlgebraicType(registrar)),
                    }));
                }

                AlgebraicType IReadWrite<SendWhisper>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }

            public override string ToString() => $"SendWhisper {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, TargetName = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetName)}, Message = {SpacetimeDB.BSATN.StringUtil.GenericToString(Message)} }}";

            public override int GetHashCode()
            {
                int hashCode = CharacterId.GetHashCode();
                // Null strings add 0, so CharacterId 3 with both strings null hashes to 3. Because
                // XOR is symmetric, swapping the TargetName and Message values gives the same
                // hash, though Equals separates them.
                hashCode ^= TargetName == null ? 0 : TargetName.GetHashCode();
                hashCode ^= Message == null ? 0 : Message.GetHashCode();
                return hashCode;
            }

            public bool Equals(SendWhisper that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                var CharacterId_equals = CharacterId.Equals(that.CharacterId);
                // Each string is checked on its own: both null counts as equal, null against ""
                // does not, and non-null strings compare ordinally and case-sensitively.
                var TargetName_equals = TargetName == null ? that.TargetName == null : TargetName.Equals(that.TargetName);
                var Message_equals = Message == null ? that.Message == null : Message.Equals(that.Message);
                return CharacterId_equals && TargetName_equals && Message_equals;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                // Objects of any other type, including other reducers, come back null from the as
                // cast and compare unequal.
                var that_ = that as SendWhisper;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(SendWhisper this_, SendWhisper that)
            {
                if ((((object)this_) == null) || (((object)that) == null))
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(SendWhisper this_, SendWhisper that)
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
