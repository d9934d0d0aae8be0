using System;
using System.Runtime.Serialization;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

#nullable enable

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class NpcShopItemEntity : IEquatable<NpcShopItemEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "npc_id")]
        public uint NpcId;
        [DataMember(Name = "item_definition_id")]
        public uint ItemDefinitionId;
        [DataMember(Name = "price_komas")]
        public ulong PriceKomas;

        public NpcShopItemEntity(
            uint Id,
            uint NpcId,
            uint ItemDefinitionId,
            ulong PriceKomas
        )
        {
            this.Id = Id;
            this.NpcId = NpcId;
            this.ItemDefinitionId = ItemDefinitionId;
            this.PriceKomas = PriceKomas;
        }

        public NpcShopItemEntity()
        {
        }

        object IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() =>
            $"NpcShopItemEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.Id)}, NpcId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.NpcId)}, ItemDefinitionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.ItemDefinitionId)}, PriceKomas = {SpacetimeDB.BSATN.StringUtil.GenericToString(this.PriceKomas)} }}";

        public override int GetHashCode()
        {
            int hashCode = this.Id.GetHashCode();
            hashCode ^= this.NpcId.GetHashCode();
            hashCode ^= this.ItemDefinitionId.GetHashCode();
            hashCode ^= this.PriceKomas.GetHashCode();
            return hashCode;
        }

        public bool Equals(NpcShopItemEntity? that)
        {
            if ((object?)that == null)
            {
                return false;
            }
            if (!this.Id.Equals(that.Id))
            {
                return false;
            }
            if (!this.NpcId.Equals(that.NpcId))
            {
                return false;
            }
            if (!this.ItemDefinitionId.Equals(that.ItemDefinitionId))
            {
                return false;
            }
            if (!this.PriceKomas.Equals(that.PriceKomas))
            {
                return false;
            }
            return true;
        }

        public override bool Equals(object? that)
        {
            if (that is not NpcShopItemEntity that_)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(NpcShopItemEntity? this_, NpcShopItemEntity? that)
        {
            if ((object?)this_ == null || (object?)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(NpcShopItemEntity? this_, NpcShopItemEntity? that)
        {
            if ((object?)this_ == null || (object?)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<NpcShopItemEntity>
        {
            internal static readonly SpacetimeDB.BSATN.U32 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 NpcIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 ItemDefinitionIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 PriceKomasRW = new();

            public NpcShopItemEntity Read(System.IO.BinaryReader reader)
            {
                var value = new NpcShopItemEntity();
                value.ReadFields(reader);
                return value;
            }

            public void Write(System.IO.BinaryWriter writer, NpcShopItemEntity value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                registrar.RegisterType<NpcShopItemEntity>(_ => new AlgebraicType.Product(new[] {
                    new AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(NpcId), NpcIdRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(ItemDefinitionId), ItemDefinitionIdRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(PriceKomas), PriceKomasRW.GetAlgebraicType(registrar)),
                }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<NpcShopItemEntity>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
