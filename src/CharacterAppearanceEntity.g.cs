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
    public sealed partial class CharacterAppearanceEntity : IEquatable<CharacterAppearanceEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        [DataMember(Name = "hair")]
        public byte Hair;
        [DataMember(Name = "hair_color")]
        public byte HairColor;
        [DataMember(Name = "eyes")]
        public byte Eyes;
        [DataMember(Name = "nose")]
        public byte Nose;
        [DataMember(Name = "mouth")]
        public byte Mouth;
        [DataMember(Name = "skin_tone")]
        public byte SkinTone;

        public CharacterAppearanceEntity(
            uint CharacterId,
            byte Hair,
            byte HairColor,
            byte Eyes,
            byte Nose,
            byte Mouth,
            byte SkinTone
        )
        {
            this.CharacterId = CharacterId;
            this.Hair = Hair;
            this.HairColor = HairColor;
            this.Eyes = Eyes;
            this.Nose = Nose;
            this.Mouth = Mouth;
            this.SkinTone = SkinTone;
        }

        public CharacterAppearanceEntity()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer()
        {
            return new SpacetimeDB.Types.CharacterAppearanceEntity.BSATN();
        }

        public override string ToString() => $"CharacterAppearanceEntity {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, Hair = {SpacetimeDB.BSATN.StringUtil.GenericToString(Hair)}, HairColor = {SpacetimeDB.BSATN.StringUtil.GenericToString(HairColor)}, Eyes = {SpacetimeDB.BSATN.StringUtil.GenericToString(Eyes)}, Nose = {SpacetimeDB.BSATN.StringUtil.GenericToString(Nose)}, Mouth = {SpacetimeDB.BSATN.StringUtil.GenericToString(Mouth)}, SkinTone = {SpacetimeDB.BSATN.StringUtil.GenericToString(SkinTone)} }}";

        public override int GetHashCode()
        {
            return CharacterId.GetHashCode()
                ^ Hair.GetHashCode()
                ^ HairColor.GetHashCode()
                ^ Eyes.GetHashCode()
                ^ Nose.GetHashCode()
                ^ Mouth.GetHashCode()
                ^ SkinTone.GetHashCode();
        }

        public bool Equals(CharacterAppearanceEntity? that)
        {
            if (that is null)
            {
                return false;
            }
            return CharacterId.Equals(that.CharacterId)
                & Hair.Equals(that.Hair)
                & HairColor.Equals(that.HairColor)
                & Eyes.Equals(that.Eyes)
                & Nose.Equals(that.Nose)
                & Mouth.Equals(that.Mouth)
                & SkinTone.Equals(that.SkinTone);
        }

        public override bool Equals(object? that)
        {
            return that is CharacterAppearanceEntity other && Equals(other);
        }

        public static bool operator ==(CharacterAppearanceEntity? this_, CharacterAppearanceEntity? that)
        {
            if (this_ is null || that is null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CharacterAppearanceEntity? this_, CharacterAppearanceEntity? that)
        {
            if (this_ is null || that is null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.CharacterAppearanceEntity>
        {
            internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 HairRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 HairColorRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 EyesRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 NoseRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 MouthRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 SkinToneRW = new();

            public SpacetimeDB.Types.CharacterAppearanceEntity Read(BinaryReader reader)
            {
                var ret = new SpacetimeDB.Types.CharacterAppearanceEntity();
                ret.ReadFields(reader);
                return ret;
            }

            public void Write(BinaryWriter writer, SpacetimeDB.Types.CharacterAppearanceEntity value)
            {
                value.WriteFields(writer);
            }
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<SpacetimeDB.Types.CharacterAppearanceEntity>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Hair), HairRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(HairColor), HairColorRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Eyes), EyesRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Nose), NoseRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Mouth), MouthRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(SkinTone), SkinToneRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.CharacterAppearanceEntity>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
