/*
 * Holds thirteen public fields describing a spell effect and lets them round-trip through the
 * BSATN binary format and DataContract serialization. GetSerializer hands out the nested BSATN
 * struct. Its Read builds an empty instance and lets ReadFields fill it, its Write delegates to
 * WriteFields, and its GetAlgebraicType registers the record's product-type schema with a
 * registrar. Value equality compares all thirteen fields, GetHashCode XORs their hashes, and the
 * == and != operators route through Equals once null references are handled.
 */
#nullable enable

using System;
using System.Runtime.CompilerServices;
using SpacetimeDB.ClientApi;
using System.Runtime.Serialization;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class SpellEffect : System.IEquatable<SpellEffect>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        /// <summary>
        /// The DataMember names give snake_case keys for DataContract serialization. The BSATN
        /// schema below takes the C# field names via nameof instead, so renaming a field changes
        /// the schema names but not these keys.
        /// </summary>
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "spell_id")]
        public uint SpellId;
        [DataMember(Name = "spell_level")]
        public uint SpellLevel;
        [DataMember(Name = "effect_order")]
        public uint EffectOrder;
        [DataMember(Name = "effect_type")]
        public SpellEffectType EffectType;
        [DataMember(Name = "target_type")]
        public TargetType TargetType;
        [DataMember(Name = "area_type")]
        public AreaType AreaType;
        [DataMember(Name = "area_size")]
        public int AreaSize;
        [DataMember(Name = "min_value")]
        public int MinValue;
        [DataMember(Name = "max_value")]
        public int MaxValue;
        [DataMember(Name = "element")]
        public Element Element;
        /// <summary>
        /// The two optional fields are uint? so that an absent value stays distinct from 0. BSATN
        /// encodes them through ValueOption rather than plain U32.
        /// </summary>
        [DataMember(Name = "buff_definition_id")]
        public uint? BuffDefinitionId;
        [DataMember(Name = "duration")]
        public uint? Duration;
        
        /// <summary>
        /// Copies each argument into the same-named field as given, with no range checks, so for
        /// example a MinValue above MaxValue or a negative AreaSize is stored unchanged.
        /// </summary>
        public SpellEffect(
            ulong Id,
            uint SpellId,
            uint SpellLevel,
            uint EffectOrder,
            SpellEffectType EffectType,
            TargetType TargetType,
            AreaType AreaType,
            int AreaSize,
            int MinValue,
            int MaxValue,
            Element Element,
            uint? BuffDefinitionId,
            uint? Duration
        )
        {
            this.Id = Id;
            this.SpellId = SpellId;
            this.SpellLevel = SpellLevel;
            this.EffectOrder = EffectOrder;
            this.EffectType = EffectType;
            this.TargetType = TargetType;
            this.AreaType = AreaType;
            this.AreaSize = AreaSize;
            this.MinValue = MinValue;
            this.MaxValue = MaxValue;
            this.Element = Element;
            this.BuffDefinitionId = BuffDefinitionId;
            this.Duration = Duration;
        }

        /// <summary>
        /// Leaves every field at its default: 0, the zero enum value, or null for the two optional
        /// fields. Read uses this constructor before ReadFields fills the fields.
        /// </summary>
        public SpellEffect()
        {
        }

        /// <summary>
        /// Returns a new BSATN struct boxed as object. The struct carries no instance state, so
        /// every returned value behaves the same.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        /// <summary>
        /// Formats every field through GenericToString, doubling the braces to emit a literal { and
        /// }.
        /// </summary>
        public override string ToString() => $"SpellEffect {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, SpellId = {SpacetimeDB.BSATN.StringUtil.GenericToString(SpellId)}, SpellLevel = {SpacetimeDB.BSATN.StringUtil.GenericToString(SpellLevel)}, EffectOrder = {SpacetimeDB.BSATN.StringUtil.GenericToString(EffectOrder)}, EffectType = {SpacetimeDB.BSATN.StringUtil.GenericToString(EffectType)}, TargetType = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetType)}, AreaType = {SpacetimeDB.BSATN.StringUtil.GenericToString(AreaType)}, AreaSize = {SpacetimeDB.BSATN.StringUtil.GenericToString(AreaSize)}, MinValue = {SpacetimeDB.BSATN.StringUtil.GenericToString(MinValue)}, MaxValue = {SpacetimeDB.BSATN.StringUtil.GenericToString(MaxValue)}, Element = {SpacetimeDB.BSATN.StringUtil.GenericToString(Element)}, BuffDefinitionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(BuffDefinitionId)}, Duration = {SpacetimeDB.BSATN.StringUtil.GenericToString(Duration)} }}";
        
        /// <summary>
        /// Serializer for SpellEffect. Each field has one static, readonly reader/writer that all
        /// BSATN values share.
        /// </summary>
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpellEffect>
        {
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 SpellIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 SpellLevelRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 EffectOrderRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<SpellEffectType> EffectTypeRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<TargetType> TargetTypeRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<AreaType> AreaTypeRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 AreaSizeRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 MinValueRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 MaxValueRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<Element> ElementRW = new();
            internal static readonly SpacetimeDB.BSATN.ValueOption<uint, SpacetimeDB.BSATN.U32> BuffDefinitionIdRW = new();
            internal static readonly SpacetimeDB.BSATN.ValueOption<uint, SpacetimeDB.BSATN.U32> DurationRW = new();

            /// <summary>
            /// Creates an empty instance with the parameterless constructor and lets ReadFields
            /// populate it from reader. An exception inside ReadFields propagates, so no
            /// half-filled object is returned.
            /// </summary>
            public SpellEffect Read(System.IO.BinaryReader reader)
            {
                var value = new SpellEffect();
                value.ReadFields(reader);
                return value;
            }
            /// <summary>
            /// Delegates to value.WriteFields, so a null value throws NullReferenceException here.
            /// </summary>
            public void Write(System.IO.BinaryWriter writer, SpellEffect value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers SpellEffect as a product type of thirteen named elements in field
            /// declaration order. Each element is typed by whatever its field's reader/writer
            /// reports to the same registrar.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<SpellEffect>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(SpellId), SpellIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(SpellLevel), SpellLevelRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(EffectOrder), EffectOrderRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(EffectType), EffectTypeRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(TargetType), TargetTypeRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(AreaType), AreaTypeRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(AreaSize), AreaSizeRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(MinValue), MinValueRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(MaxValue), MaxValueRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Element), ElementRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(BuffDefinitionId), BuffDefinitionIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Duration), DurationRW.GetAlgebraicType(registrar))
            }));

            /// <summary>
            /// Explicit interface implementation that forwards to the public method. Callers going
            /// through IReadWrite therefore receive the same registered Ref, typed as
            /// AlgebraicType.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpellEffect>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        /// <summary>
        /// XORs every field's hash, which ignores field order. So SpellId 3 with SpellLevel 7
        /// hashes the same as SpellId 7 with SpellLevel 3, and a null optional hashes as 0, just
        /// like a stored 0. Equals still tells these cases apart.
        /// </summary>
        public override int GetHashCode()
        {
            int resultHash = 0;
            resultHash ^= Id.GetHashCode();
            resultHash ^= SpellId.GetHashCode();
            resultHash ^= SpellLevel.GetHashCode();
            resultHash ^= EffectOrder.GetHashCode();
            resultHash ^= EffectType.GetHashCode();
            resultHash ^= TargetType.GetHashCode();
            resultHash ^= AreaType.GetHashCode();
            resultHash ^= AreaSize.GetHashCode();
            resultHash ^= MinValue.GetHashCode();
            resultHash ^= MaxValue.GetHashCode();
            resultHash ^= Element.GetHashCode();
            resultHash ^= BuffDefinitionId.GetHashCode();
            resultHash ^= Duration.GetHashCode();
            return resultHash;
        }

        /// <summary>
        /// Compares field by field and returns false at the first difference. For the uint? fields,
        /// two nulls count as equal, while null against 0 counts as unequal.
        /// </summary>
        public bool Equals(SpellEffect that)
        {
            if (that == null)
            {
                return false;
            }
            if (this.Id != that.Id)
            {
                return false;
            }
            if (this.SpellId != that.SpellId)
            {
                return false;
            }
            if (this.SpellLevel != that.SpellLevel)
            {
                return false;
            }
            if (this.EffectOrder != that.EffectOrder)
            {
                return false;
            }
            if (this.EffectType != that.EffectType)
            {
                return false;
            }
            if (this.TargetType != that.TargetType)
            {
                return false;
            }
            if (this.AreaType != that.AreaType)
            {
                return false;
            }
            if (this.AreaSize != that.AreaSize)
            {
                return false;
            }
            if (this.MinValue != that.MinValue)
            {
                return false;
            }
            if (this.MaxValue != that.MaxValue)
            {
                return false;
            }
            if (this.Element != that.Element)
            {
                return false;
            }
            if (this.BuffDefinitionId != that.BuffDefinitionId)
            {
                return false;
            }
            if (this.Duration != that.Duration)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns false for null or for any non-SpellEffect, since as yields null for other types,
        /// and otherwise defers to the typed Equals.
        /// </summary>
        public override bool Equals(object? that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as SpellEffect;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }
        /// <summary>
        /// Casting to object keeps the null test from re-entering this operator. When either side
        /// is null, object.Equals returns true only if both are null.
        /// </summary>
        public static bool operator ==(SpellEffect this_, SpellEffect that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        /// <summary>
        /// Mirror of ==, negating each result.
        /// </summary>
        public static bool operator !=(SpellEffect this_, SpellEffect that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
