#nullable enable

using System;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class BuffDefinition : IEquatable<BuffDefinition>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "name_key")]
        public string NameKey;
        [DataMember(Name = "desc_key")]
        public string DescKey;
        [DataMember(Name = "buff_type")]
        public BuffType BuffType;
        [DataMember(Name = "stat_type")]
        public SpacetimeDB.Types.StatType? StatType;
        [DataMember(Name = "element")]
        public SpacetimeDB.Types.Element Element;
        [DataMember(Name = "stackable")]
        public bool Stackable;
        [DataMember(Name = "max_stacks")]
        public uint MaxStacks;
        [DataMember(Name = "is_debuff")]
        public bool IsDebuff;

        public BuffDefinition(
            uint Id,
            string NameKey,
            string DescKey,
            BuffType BuffType,
            SpacetimeDB.Types.StatType? StatType,
            SpacetimeDB.Types.Element Element,
            bool Stackable,
            uint MaxStacks,
            bool IsDebuff
        )
        {
            this.Id = Id;
            this.NameKey = NameKey;
            this.DescKey = DescKey;
            this.BuffType = BuffType;
            this.StatType = StatType;
            this.Element = Element;
            this.Stackable = Stackable;
            this.MaxStacks = MaxStacks;
            this.IsDebuff = IsDebuff;
        }

        public BuffDefinition()
        {
            NameKey = "";
            DescKey = "";
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new SpacetimeDB.Types.BuffDefinition.BSATN();
        }

        public override string ToString() => $"BuffDefinition {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, NameKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(NameKey)}, DescKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(DescKey)}, BuffType = {SpacetimeDB.BSATN.StringUtil.GenericToString(BuffType)}, StatType = {SpacetimeDB.BSATN.StringUtil.GenericToString(StatType)}, Element = {SpacetimeDB.BSATN.StringUtil.GenericToString(Element)}, Stackable = {SpacetimeDB.BSATN.StringUtil.GenericToString(Stackable)}, MaxStacks = {SpacetimeDB.BSATN.StringUtil.GenericToString(MaxStacks)}, IsDebuff = {SpacetimeDB.BSATN.StringUtil.GenericToString(IsDebuff)} }}";

        public override int GetHashCode()
        {
            return Id.GetHashCode()
                ^ (NameKey == null ? 0 : NameKey.GetHashCode())
                ^ (DescKey == null ? 0 : DescKey.GetHashCode())
                ^ BuffType.GetHashCode()
                ^ StatType.GetHashCode()
                ^ Element.GetHashCode()
                ^ Stackable.GetHashCode()
                ^ MaxStacks.GetHashCode()
                ^ IsDebuff.GetHashCode();
        }

        public bool Equals(BuffDefinition? that)
        {
            if (that is null)
            {
                return false;
            }
            return Id.Equals(that.Id)
                & (NameKey == null ? that.NameKey == null : NameKey.Equals(that.NameKey))
                & (DescKey == null ? that.DescKey == null : DescKey.Equals(that.DescKey))
                & BuffType == that.BuffType
                & Nullable.Equals(StatType, that.StatType)
                & Element == that.Element
                & Stackable.Equals(that.Stackable)
                & MaxStacks.Equals(that.MaxStacks)
                & IsDebuff.Equals(that.IsDebuff);
        }

        public override bool Equals(object? that)
        {
            return that is BuffDefinition other && Equals(other);
        }

        public static bool operator ==(BuffDefinition? this_, BuffDefinition? that)
        {
            if (this_ is null || that is null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(BuffDefinition? this_, BuffDefinition? that)
        {
            if (this_ is null || that is null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.BuffDefinition>
        {
            internal static readonly SpacetimeDB.BSATN.U32 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.String NameKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.String DescKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<SpacetimeDB.Types.BuffType> BuffTypeRW = new();
            internal static readonly SpacetimeDB.BSATN.ValueOption<SpacetimeDB.Types.StatType, SpacetimeDB.BSATN.Enum<SpacetimeDB.Types.StatType>> StatTypeRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<SpacetimeDB.Types.Element> ElementRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool StackableRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 MaxStacksRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool IsDebuffRW = new();

            public SpacetimeDB.Types.BuffDefinition Read(BinaryReader reader)
            {
                var ret = new SpacetimeDB.Types.BuffDefinition();
                ret.ReadFields(reader);
                return ret;
            }

            public void Write(BinaryWriter writer, SpacetimeDB.Types.BuffDefinition value)
            {
                value.WriteFields(writer);
            }
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<SpacetimeDB.Types.BuffDefinition>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(NameKey), NameKeyRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(DescKey), DescKeyRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(BuffType), BuffTypeRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(StatType), StatTypeRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Element), ElementRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Stackable), StackableRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(MaxStacks), MaxStacksRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(IsDebuff), IsDebuffRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.BuffDefinition>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
