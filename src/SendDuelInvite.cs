/*
 * Carries the single ChallengedCharacterId argument of a send_duel_invite reducer call and gives
 * it value semantics. The nested BSATN struct reads an instance by creating an empty one and
 * calling ReadFields, and writes by calling WriteFields. It registers a one-element product type.
 * Equality, hashing and both operators all come down to comparing that one uint.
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
        public sealed partial class SendDuelInvite : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<SendDuelInvite>
        {
            /// <summary>
            /// Serialized by data contract under the snake_case name, and by BSATN as an unsigned
            /// 32-bit value through ChallengedCharacterIdRW.
            /// </summary>
            [DataMember(Name = "challenged_character_id")]
            public uint ChallengedCharacterId;

            public SendDuelInvite(uint ChallengedCharacterId)
            {
                this.ChallengedCharacterId = ChallengedCharacterId;
            }

            /// <summary>
            /// Leaves ChallengedCharacterId at 0 so that BSATN.Read can fill it in afterwards
            /// through ReadFields.
            /// </summary>
            public SendDuelInvite()
            {
            }

            string IReducerArgs.ReducerName => "send_duel_invite";

            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public readonly partial struct BSATN : IReadWrite<SendDuelInvite>
            {
                /// <summary>
                /// Static and shared by every BSATN instance, which is why GetSerializer can hand
                /// out a new struct each time.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.U32 ChallengedCharacterIdRW = new();

                public SendDuelInvite Read(BinaryReader reader)
                {
                    var value = new SendDuelInvite();
                    value.ReadFields(reader);
                    return value;
                }

                public void Write(BinaryWriter writer, SendDuelInvite value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return registrar.RegisterType<SendDuelInvite>(_ => new AlgebraicType.Product(new AggregateElement[]
                    {
                        new(nameof(ChallengedCharacterId), ChallengedCharacterIdRW.GetAlgebraicType(registrar)),
                    }));
                }

                AlgebraicType IReadWrite<SendDuelInvite>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }

            public override string ToString() => $"SendDuelInvite {{ ChallengedCharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChallengedCharacterId)} }}";

            public override int GetHashCode()
            {
                // A uint hashes to its own value, so an invite for character 42 hashes to 42.
                return ChallengedCharacterId.GetHashCode();
            }

            public bool Equals(SendDuelInvite that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                return ChallengedCharacterId.Equals(that.ChallengedCharacterId);
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                // The as cast yields null for any object that is not a SendDuelInvite, including
                // other reducer types, and that case returns false.
                var that_ = that as SendDuelInvite;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(SendDuelInvite this_, SendDuelInvite that)
            {
                // When either side is null, object.Equals gives true only for two nulls; casting
                // to object keeps these null tests from re-entering this operator.
                if ((((object)this_) == null) || (((object)that) == null))
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(SendDuelInvite this_, SendDuelInvite that)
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
