/*
 * Carries the ExchangeId and Ready arguments of a set_exchange_ready reducer call, supplies a
 * BSATN serializer through GetSerializer, and compares instances by both fields.
 */
using System;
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
        public sealed partial class SetExchangeReady : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<SetExchangeReady>
        {
            [DataMember(Name = "exchange_id")]
            public uint ExchangeId;
            [DataMember(Name = "ready")]
            public bool Ready;

            public SetExchangeReady(uint ExchangeId, bool Ready)
            {
                this.ExchangeId = ExchangeId;
                this.Ready = Ready;
            }

            public SetExchangeReady()
            {
            }

            string IReducerArgs.ReducerName => "set_exchange_ready";

            /// <summary>
            /// Returns a fresh default BSATN struct on each call.
            /// </summary>
            object IStructuralReadWrite.GetSerializer() => new BSATN();

            public override string ToString() => $"SetExchangeReady {{ ExchangeId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ExchangeId)}, Ready = {SpacetimeDB.BSATN.StringUtil.GenericToString(Ready)} }}";

            public override int GetHashCode()
            {
                // Ready adds 1 when true and 0 when false, so exchange 6 marked ready hashes to 6
                // ^ 1 = 7.
                int hashCode = ExchangeId.GetHashCode();
                hashCode ^= Ready.GetHashCode();
                return hashCode;
            }

            public bool Equals(SetExchangeReady that)
            {
                // Casting to object makes this a plain reference test, so a null argument returns
                // false before any field is read.
                if (((object)that) == null)
                {
                    return false;
                }
                var ExchangeId_equals = ExchangeId.Equals(that.ExchangeId);
                var Ready_equals = Ready.Equals(that.Ready);
                return ExchangeId_equals && Ready_equals;
            }
        }
    }
}
