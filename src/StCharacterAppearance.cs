/*
 * StCharacterAppearance holds six byte-valued appearance fields and connects them to SpacetimeDB's
 * BSATN binary format. The nested BSATN struct reads by building an empty instance and calling
 * ReadFields on it, writes by calling WriteFields, and registers a product type that lists the six
 * fields. Equality and hashing compare all six fields by value. The == and != operators handle
 * null before calling Equals.
 */
#nullable enable
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Net.Http;
using System.Net.Http.Json;
using System.Runtime.CompilerServices;
using System.Text.Json.Serialization;
namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class StCharacterAppearance : IEquatable<StCharacterAppearance>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        /// <summary>
        /// The DataMember names give snake_case keys for DataContract serializers. The BSATN path
        /// instead uses the element names built from nameof in GetAlgebraicType.
        /// </summary>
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
        
        public StCharacterAppearance(
            byte Hair,
            byte HairColor,
            byte Eyes,
            byte Nose,
            byte Mouth,
            byte SkinTone
        )
        {
            this.Hair = Hair;
            this.HairColor = HairColor;
            this.Eyes = Eyes;
            this.Nose = Nose;
            this.Mouth = Mouth;
            this.SkinTone = SkinTone;
        }
        
        /// <summary>
        /// The parameterless constructor leaves every field at 0. Read depends on it to create the
        /// instance before ReadFields fills it in.
        /// </summary>
        public StCharacterAppearance()
        {
        }
        
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        
        public override string ToString() =>
        $"StCharacterAppearance {{ Hair = {SpacetimeDB.BSATN.StringUtil.GenericToString(Hair)}, HairColor = {SpacetimeDB.BSATN.StringUtil.GenericToString(HairColor)}, Eyes = {SpacetimeDB.BSATN.StringUtil.GenericToString(Eyes)}, Nose = {SpacetimeDB.BSATN.StringUtil.GenericToString(Nose)}, Mouth = {SpacetimeDB.BSATN.StringUtil.GenericToString(Mouth)}, SkinTone = {SpacetimeDB.BSATN.StringUtil.GenericToString(SkinTone)} }}";
        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<StCharacterAppearance>
        {
            /// <summary>
            /// There is one static U8 reader-writer per field, shared by all instances. Each
            /// supplies that field's element type when the product type is registered.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U8 HairRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 HairColorRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 EyesRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 NoseRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 MouthRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 SkinToneRW = new();
            
            public StCharacterAppearance Read(BinaryReader reader)
            {
                // Read allocates a new object for every value decoded, so callers never share an
                // instance.
                var value = new StCharacterAppearance();
                value.ReadFields(reader);
                return value;
            }
            
            public void Write(BinaryWriter writer, StCharacterAppearance value)
            {
                value.WriteFields(writer);
            }
            
            /// <summary>
            /// The registrar gets a factory lambda rather than a finished type. The element list
            /// names the fields in the same order they are declared in the class.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<StCharacterAppearance>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Hair), HairRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(HairColor), HairColorRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Eyes), EyesRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Nose), NoseRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Mouth), MouthRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(SkinTone), SkinToneRW.GetAlgebraicType(registrar))
            }));
            
            /// <summary>
            /// This explicit interface member forwards to the public overload, so interface callers
            /// get the same registered Ref.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<StCharacterAppearance>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
        
        /// <summary>
        /// A byte's hash is its own value, so XOR keeps the result in 0..255. For example, Hair=3
        /// and Eyes=3 with all other fields 0 cancel to 0, the same hash as all zeros.
        /// </summary>
        public override int GetHashCode()
        {
            return Hair.GetHashCode()
                ^ HairColor.GetHashCode()
                ^ Eyes.GetHashCode()
                ^ Nose.GetHashCode()
                ^ Mouth.GetHashCode()
                ^ SkinTone.GetHashCode();
        }
        
        public bool Equals(StCharacterAppearance? that)
        {
            if (((object?)that) == null)
            {
                return false;
            }
            // The non-short-circuit & evaluates all six comparisons. The result is the same as
            // with &&.
            return Hair.Equals(that.Hair)
                & HairColor.Equals(that.HairColor)
                & Eyes.Equals(that.Eyes)
                & Nose.Equals(that.Nose)
                & Mouth.Equals(that.Mouth)
                & SkinTone.Equals(that.SkinTone);
        }
        
        public override bool Equals(object? that)
        {
            if (that is null)
            {
                return false;
            }
            // The as cast yields null for any object that is not StCharacterAppearance, so other
            // types compare unequal.
            var that_ = that as StCharacterAppearance;
            if (((object?)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }
        
        public static bool operator ==(StCharacterAppearance? this_, StCharacterAppearance? that)
        {
            // When either side is null, object.Equals returns true only if both are null.
            if (((object?)this_) == null || ((object?)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }
        
        public static bool operator !=(StCharacterAppearance? this_, StCharacterAppearance? that)
        {
            if (((object?)this_) == null || ((object?)that) == null)
            {
                // This mirrors ==: two nulls give false, and exactly one null gives true.
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
