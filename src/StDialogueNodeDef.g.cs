using System;
using System.Collections.Generic;
using System.Numerics;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;
namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class StDialogueNodeDef : IEquatable<StDialogueNodeDef>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "text_key")]
        public string TextKey;
        [DataMember(Name = "responses")]
        public List<StDialogueResponseDef> Responses;

        public StDialogueNodeDef(uint Id, string TextKey, List<StDialogueResponseDef> Responses)
        {
            this.Id = Id;
            this.TextKey = TextKey;
            this.Responses = Responses;
        }

        public StDialogueNodeDef()
        {
            TextKey = "";
            Responses = new();
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<SpacetimeDB.Types.StDialogueNodeDef>
        {
            internal static readonly SpacetimeDB.BSATN.U32 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.String TextKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.List<SpacetimeDB.Types.StDialogueResponseDef, SpacetimeDB.Types.StDialogueResponseDef.BSATN> ResponsesRW = new();
            public Types.StDialogueNodeDef Read(BinaryReader reader)
            {
                var result = new Types.StDialogueNodeDef();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, Types.StDialogueNodeDef value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<Types.StDialogueNodeDef>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new(nameof(TextKey), TextKeyRW.GetAlgebraicType(registrar)),
                new(nameof(Responses), ResponsesRW.GetAlgebraicType(registrar)),
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<Types.StDialogueNodeDef>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"StDialogueNodeDef {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, TextKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(TextKey)}, Responses = {SpacetimeDB.BSATN.StringUtil.GenericToString(Responses)} }}";

        public override int GetHashCode()
        {
            var hashResponses = 0;
            if (Responses != null) {
                var __hasher_Responses = new System.HashCode();
                for (int __i_Responses = 0; __i_Responses < Responses.Count; __i_Responses++)
                {
                    var __elem_Responses = Responses[__i_Responses];
                    __hasher_Responses.Add(__elem_Responses == null ? 0 : __elem_Responses.GetHashCode());
                }
                hashResponses = __hasher_Responses.ToHashCode();
            }
            return Id.GetHashCode() ^ (TextKey == null ? 0 : TextKey.GetHashCode()) ^ hashResponses;
        }

        public bool Equals(StDialogueNodeDef that)
        {
            if (that is null)
            {
                return false;
            }
            return Id.Equals(that.Id) && (TextKey == null ? that.TextKey == null : TextKey.Equals(that.TextKey)) && ((Responses == null && that.Responses == null) || (Responses != null && that.Responses != null && global::System.Linq.Enumerable.SequenceEqual(Responses, that.Responses)));
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as SpacetimeDB.Types.StDialogueNodeDef;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(StDialogueNodeDef this_, StDialogueNodeDef that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(StDialogueNodeDef this_, StDialogueNodeDef that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
