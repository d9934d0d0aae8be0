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
    public sealed partial class AppearanceCatalogEntity : IEquatable<AppearanceCatalogEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "race_id")]
        public uint RaceId;
        [DataMember(Name = "hair_options")]
        public byte HairOptions;
        [DataMember(Name = "eyes_options")]
        public byte EyesOptions;
        [DataMember(Name = "nose_options")]
        public byte NoseOptions;
        [DataMember(Name = "mouth_options")]
        public byte MouthOptions;
        [DataMember(Name = "hair_color_options")]
        public byte HairColorOptions;
        [DataMember(Name = "skin_tone_options")]
        public byte SkinToneOptions;

        public AppearanceCatalogEntity(
            uint RaceId,
            byte HairOptions,
            byte EyesOptions,
            byte NoseOptions,
            byte MouthOptions,
            byte HairColorOptions,
            byte SkinToneOptions
        )
        {
            this.RaceId = RaceId;
            this.HairOptions = HairOptions;
            this.EyesOptions = EyesOptions;
            this.NoseOptions = NoseOptions;
            this.MouthOptions = MouthOptions;
            this.HairColorOptions = HairColorOptions;
            this.SkinToneOptions = SkinToneOptions;
        }

        public AppearanceCatalogEntity()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new SpacetimeDB.Types.AppearanceCatalogEntity.BSATN();
        }

        public override string ToString() => $"AppearanceCatalogEntity {{ RaceId = {SpacetimeDB.BSATN.StringUtil.GenericToString(RaceId)}, HairOptions = {SpacetimeDB.BSATN.StringUtil.GenericToString(HairOptions)}, EyesOptions = {SpacetimeDB.BSATN.StringUtil.GenericToString(EyesOptions)}, NoseOptions = {SpacetimeDB.BSATN.StringUtil.GenericToString(NoseOptions)}, MouthOptions = {SpacetimeDB.BSATN.StringUtil.GenericToString(MouthOptions)}, HairColorOptions = {SpacetimeDB.BSATN.StringUtil.GenericToString(HairColorOptions)}, SkinToneOptions = {SpacetimeDB.BSATN.StringUtil.GenericToString(SkinToneOptions)} }}";

        public override int GetHashCode()
        {
            return RaceId.GetHashCode()
                ^ HairOptions.GetHashCode()
                ^ EyesOptions.GetHashCode()
                ^ NoseOptions.GetHashCode()
                ^ MouthOptions.GetHashCode()
                ^ HairColorOptions.GetHashCode()
                ^ SkinToneOptions.GetHashCode();
        }

        public bool Equals(AppearanceCatalogEntity? that)
        {
            if (that is null)
            {
                return false;
            }
            return RaceId.Equals(that.RaceId)
                & HairOptions.Equals(that.HairOptions)
                & EyesOptions.Equals(that.EyesOptions)
                & NoseOptions.Equals(that.NoseOptions)
                & MouthOptions.Equals(that.MouthOptions)
                & HairColorOptions.Equals(that.HairColorOptions)
                & SkinToneOptions.Equals(that.SkinToneOptions);
        }

        public override bool Equals(object? that)
        {
            return that is AppearanceCatalogEntity other && Equals(other);
        }

        public static bool operator ==(AppearanceCatalogEntity? this_, AppearanceCatalogEntity? that)
        {
            if (this_ is null || that is null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(AppearanceCatalogEntity? this_, AppearanceCatalogEntity? that)
        {
            if (this_ is null || that is null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.AppearanceCatalogEntity>
        {
            internal static readonly SpacetimeDB.BSATN.U32 RaceIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 HairOptionsRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 EyesOptionsRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 NoseOptionsRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 MouthOptionsRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 HairColorOptionsRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 SkinToneOptionsRW = new();

            public SpacetimeDB.Types.AppearanceCatalogEntity Read(BinaryReader reader)
            {
                var ret = new SpacetimeDB.Types.AppearanceCatalogEntity();
                ret.ReadFields(reader);
                return ret;
            }

            public void Write(BinaryWriter writer, SpacetimeDB.Types.AppearanceCatalogEntity value)
            {
                value.WriteFields(writer);
            }
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<SpacetimeDB.Types.AppearanceCatalogEntity>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(RaceId), RaceIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(HairOptions), HairOptionsRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(EyesOptions), EyesOptionsRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(NoseOptions), NoseOptionsRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(MouthOptions), MouthOptionsRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(HairColorOptions), HairColorOptionsRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(SkinToneOptions), SkinToneOptionsRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.AppearanceCatalogEntity>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
