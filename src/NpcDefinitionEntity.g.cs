using System;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

#nullable enable

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class NpcDefinitionEntity : IEquatable<NpcDefinitionEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "name_key")]
        public string NameKey;
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "x")]
        public int X;
        [DataMember(Name = "y")]
        public int Y;
        [DataMember(Name = "direction")]
        public StDirection Direction;
        [DataMember(Name = "model")]
        public string Model;
        [DataMember(Name = "dialogue_id")]
        public uint DialogueId;

        public NpcDefinitionEntity(
            uint Id,
            string NameKey,
            uint MapId,
            int X,
            int Y,
            StDirection Direction,
            string Model,
            uint DialogueId
        )
        {
            this.Id = Id;
            this.NameKey = NameKey;
            this.MapId = MapId;
            this.X = X;
            this.Y = Y;
            this.Direction = Direction;
            this.Model = Model;
            this.DialogueId = DialogueId;
        }

        public NpcDefinitionEntity()
        {
            this.NameKey = "";
            this.Model = "";
        }

        object IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() =>
            $"NpcDefinitionEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Id)}, NameKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.NameKey)}, MapId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.MapId)}, X = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.X)}, Y = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Y)}, Direction = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Direction)}, Model = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Model)}, DialogueId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.DialogueId)} }}";

        public override int GetHashCode()
        {
            int hashCode = this.Id.GetHashCode();
            hashCode ^= this.NameKey == null ? 0 : this.NameKey.GetHashCode();
            hashCode ^= this.MapId.GetHashCode();
            hashCode ^= this.X.GetHashCode();
            hashCode ^= this.Y.GetHashCode();
            hashCode ^= this.Direction.GetHashCode();
            hashCode ^= this.Model == null ? 0 : this.Model.GetHashCode();
            hashCode ^= this.DialogueId.GetHashCode();
            return hashCode;
        }

        public bool Equals(NpcDefinitionEntity? that)
        {
            if ((object?)that == null)
            {
                return false;
            }
            if (!this.Id.Equals(that.Id))
            {
                return false;
            }
            if (!(this.NameKey == null ? that.NameKey == null : this.NameKey.Equals(that.NameKey)))
            {
                return false;
            }
            if (!this.MapId.Equals(that.MapId))
            {
                return false;
            }
            if (!this.X.Equals(that.X))
            {
                return false;
            }
            if (!this.Y.Equals(that.Y))
            {
                return false;
            }
            if (!this.Direction.Equals(that.Direction))
            {
                return false;
            }
            if (!(this.Model == null ? that.Model == null : this.Model.Equals(that.Model)))
            {
                return false;
            }
            if (!this.DialogueId.Equals(that.DialogueId))
            {
                return false;
            }
            return true;
        }

        public override bool Equals(object? that)
        {
            if (that is not NpcDefinitionEntity that_)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(NpcDefinitionEntity? this_, NpcDefinitionEntity? that)
        {
            if ((object?)this_ == null || (object?)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(NpcDefinitionEntity? this_, NpcDefinitionEntity? that)
        {
            if ((object?)this_ == null || (object?)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<NpcDefinitionEntity>
        {
            internal static readonly SpacetimeDB.BSATN.U32 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.String NameKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 MapIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 XRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 YRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<StDirection> DirectionRW = new();
            internal static readonly SpacetimeDB.BSATN.String ModelRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 DialogueIdRW = new();

            public NpcDefinitionEntity Read(System.IO.BinaryReader reader)
            {
                var value = new NpcDefinitionEntity();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, NpcDefinitionEntity value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                registrar.RegisterType<NpcDefinitionEntity>(_ => new AlgebraicType.Product(new[] {
                    new AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(NameKey), NameKeyRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(MapId), MapIdRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(X), XRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(Y), YRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(Direction), DirectionRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(Model), ModelRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(DialogueId), DialogueIdRW.GetAlgebraicType(registrar)),
                }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<NpcDefinitionEntity>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
