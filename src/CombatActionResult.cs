/*
 * A four-field value record (an action id, a combat id, a turn index and a result payload string)
 * with BSATN binary read/write and value equality. BSATN.Read fills a default instance through
 * ReadFields, Write delegates to WriteFields, and GetAlgebraicType publishes the four-field
 * product layout to a type registrar. Equality, hashing and both operators cover all four fields.
 */
#nullable enable

using System;
using SpacetimeDB;
using SpacetimeDB.ClientApi;
using System.Runtime.Serialization;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CombatActionResult : IEquatable<CombatActionResult>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "action_id")]
        public ulong ActionId;
        [DataMember(Name = "combat_id")]
        public ulong CombatId;
        [DataMember(Name = "turn_index")]
        public uint TurnIndex;
        [DataMember(Name = "result_payload")]
        public string ResultPayload;
        
        /// <summary>
        /// Accepts any ResultPayload, null included, because nothing is checked here.
        /// </summary>
        public CombatActionResult(
            ulong ActionId,
            ulong CombatId,
            uint TurnIndex,
            string ResultPayload
        )
        {
            this.ActionId = ActionId;
            this.CombatId = CombatId;
            this.TurnIndex = TurnIndex;
            this.ResultPayload = ResultPayload;
        }

        /// <summary>
        /// Leaves the three numeric fields at zero and sets ResultPayload to empty rather than
        /// null. BSATN.Read starts from this instance.
        /// </summary>
        public CombatActionResult()
        {
            this.ResultPayload = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new BSATN();
        }

        public override string ToString() => $"CombatActionResult {{ ActionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ActionId)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, TurnIndex = {SpacetimeDB.BSATN.StringUtil.GenericToString(TurnIndex)}, ResultPayload = {SpacetimeDB.BSATN.StringUtil.GenericToString(ResultPayload)} }}";

        /// <summary>
        /// Carries no instance state. The four static helpers below do the per-field work and are
        /// shared by every BSATN value.
        /// </summary>
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatActionResult>
        {
            internal static readonly SpacetimeDB.BSATN.U64 ActionIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 TurnIndexRW = new();
            internal static readonly SpacetimeDB.BSATN.String ResultPayloadRW = new();

            public CombatActionResult Read(System.IO.BinaryReader reader)
            {
                CombatActionResult ___result = new();
                ___result.ReadFields(reader);
                return ___result;
            }

            public void Write(System.IO.BinaryWriter writer, CombatActionResult value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// The registrar receives a factory lambda rather than a built type. The lambda ignores
            /// its argument and assembles the product from the four helpers in field declaration
            /// order.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CombatActionResult>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
                {
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ActionId), ActionIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(TurnIndex), TurnIndexRW.GetAlgebraicType(registrar)),
                    new SpacetimeDB.BSATN.AggregateElement(nameof(ResultPayload), ResultPayloadRW.GetAlgebraicType(registrar))
                }
            ));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatActionResult>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public bool Equals(CombatActionResult? that)
        {
            if (((object?)that) == null)
            {
                return false;
            }
            // ResultPayload uses string ==, so two nulls are equal, null and an empty string are
            // not, and the comparison is ordinal.
            return ActionId == that.ActionId
                && CombatId == that.CombatId
                && TurnIndex == that.TurnIndex
                && ResultPayload == that.ResultPayload;
        }

        public override bool Equals(object? that)
        {
            if (that == null)
            {
                return false;
            }
            // Any other type, CombatAction included, becomes null here, and the result is false.
            var that_ = that as CombatActionResult;
            if (((object?)that_) == null)
            {
                return false;
            }
            return this.Equals(that_);
        }

        public override int GetHashCode()
        {
            int hashCode = 0;
            unchecked
            {
                // Every field that Equals compares feeds the hash, so records that are equal
                // always get equal hash codes.
                hashCode ^= ActionId.GetHashCode();
                hashCode ^= CombatId.GetHashCode();
                hashCode ^= TurnIndex.GetHashCode();
                // A null ResultPayload adds 0 and does not throw.
                hashCode ^= ResultPayload == null ? 0 : ResultPayload.GetHashCode();
            }
            return hashCode;
        }

        public static bool operator ==(CombatActionResult this_, CombatActionResult that)
        {
            // Cases with a null reference go to object.Equals, so Equals is never called on a null
            // left side.
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CombatActionResult this_, CombatActionResult that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
