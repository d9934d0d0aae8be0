/*
 * Defines a three-field record, a ulong CombatId, a ushort FormatVersion and a string Payload,
 * that compares by value and converts to and from BSATN. The nested BSATN struct reads by filling
 * an instance from the parameterless constructor through ReadFields, writes through WriteFields,
 * and registers a three-element product schema. Payload is the only reference field, so it is the
 * one field that equality and hashing check for null.
 */
using System;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB.BSATN;
using SpacetimeDB;

#pragma warning disable CS0219, CS8981, CS8625, CS8600, CS8602, CS8604, CS8618

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CombatArchiveSnapshot : IEquatable<CombatArchiveSnapshot>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "combat_id")]
        public ulong CombatId;

        /// <summary>
        /// A ushort with a range of 0 to 65535, carried in the binary form as a U16.
        /// </summary>
        [DataMember(Name = "format_version")]
        public ushort FormatVersion;

        /// <summary>
        /// Payload is the only field that can be null.
        /// </summary>
        [DataMember(Name = "payload")]
        public string Payload;

        public CombatArchiveSnapshot(
            ulong CombatId,
            ushort FormatVersion,
            string Payload
        )
        {
            this.CombatId = CombatId;
            this.FormatVersion = FormatVersion;
            this.Payload = Payload;
        }

        public CombatArchiveSnapshot()
        {
            // Starts Payload as an empty string rather than null, so a default instance has a
            // non-null Payload until it is replaced.
            Payload = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() =>
            $"CombatArchiveSnapshot {{ CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, FormatVersion = {SpacetimeDB.BSATN.StringUtil.GenericToString(FormatVersion)}, Payload = {SpacetimeDB.BSATN.StringUtil.GenericToString(Payload)} }}";

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= CombatId.GetHashCode();
            hashCode ^= FormatVersion.GetHashCode();
            // A null Payload adds 0 to the XOR; otherwise the string's content-based hash is
            // folded in.
            hashCode ^= Payload is null ? 0 : Payload.GetHashCode();
            return hashCode;
        }

        public bool Equals(CombatArchiveSnapshot that)
        {
            if (that is null)
            {
                return false;
            }
            var combatIdEquals = CombatId.Equals(that.CombatId);
            var formatVersionEquals = FormatVersion.Equals(that.FormatVersion);
            // Uses string.Equals, which compares ordinally; two null Payloads are equal, and a
            // null on only one side gives false.
            var payloadEquals = Payload is null ? that.Payload is null : Payload.Equals(that.Payload);
            return combatIdEquals && formatVersionEquals && payloadEquals;
        }

        public override bool Equals(object that)
        {
            if (that is null)
            {
                return false;
            }
            var that_ = that as CombatArchiveSnapshot;
            if (that_ is null)
            {
                return false;
            }
            return Equals(that_);
        }

        /// <summary>
        /// Null on either side is settled by object.Equals (two nulls give true, one null gives
        /// false); otherwise the typed Equals compares fields.
        /// </summary>
        public static bool operator ==(CombatArchiveSnapshot this_, CombatArchiveSnapshot that)
        {
            if (this_ is null || that is null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        /// <summary>
        /// Negation of == with the same null handling.
        /// </summary>
        public static bool operator !=(CombatArchiveSnapshot this_, CombatArchiveSnapshot that)
        {
            if (this_ is null || that is null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        /// <summary>
        /// Stateless serializer whose static readers are shared across all uses.
        /// </summary>
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.CombatArchiveSnapshot>
        {
            internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U16 FormatVersionRW = new();
            /// <summary>
            /// Payload goes through the BSATN String serializer, while the numeric fields use the
            /// fixed-width U64 and U16 serializers.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.String PayloadRW = new();

            /// <summary>
            /// Creates an empty instance and lets ReadFields fill it, which overwrites the
            /// empty-string Payload set by the constructor.
            /// </summary>
            public CombatArchiveSnapshot Read(BinaryReader reader)
            {
                var ret = new CombatArchiveSnapshot();
                ret.ReadFields(reader);
                return ret;
            }

            public void Write(BinaryWriter writer, CombatArchiveSnapshot value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers a product of CombatId, FormatVersion and Payload, in that order.
            /// </summary>
            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CombatArchiveSnapshot>(_ => new AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(FormatVersion), FormatVersionRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Payload), PayloadRW.GetAlgebraicType(registrar)),
            }));

            /// <summary>
            /// Forwards the interface call to the public overload above.
            /// </summary>
            AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.CombatArchiveSnapshot>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
