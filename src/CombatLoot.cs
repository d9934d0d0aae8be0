using System;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    [DataContract]
    [SpacetimeDB.Type]
    public sealed partial class CombatLoot : SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<CombatLoot>
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "combat_id")]
        public ulong CombatId;
        [DataMember(Name = "character_id")]
        public uint CharacterId;
        [DataMember(Name = "item_definition_id")]
        public uint ItemDefinitionId;
        [DataMember(Name = "quantity")]
        public uint Quantity;
        [DataMember(Name = "picked_up")]
        public bool PickedUp;

        public CombatLoot(
            ulong Id,
            ulong CombatId,
            uint CharacterId,
            uint ItemDefinitionId,
            uint Quantity,
            bool PickedUp
        )
        {
            this.Id = Id;
            this.CombatId = CombatId;
            this.CharacterId = CharacterId;
            this.ItemDefinitionId = ItemDefinitionId;
            this.Quantity = Quantity;
            this.PickedUp = PickedUp;
        }

        public CombatLoot()
        {
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatLoot>
        {
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 ItemDefinitionIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 QuantityRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool PickedUpRW = new();

            public CombatLoot Read(System.IO.BinaryReader reader) => new CombatLoot
            {
                Id = IdRW.Read(reader),
                CombatId = CombatIdRW.Read(reader),
                CharacterId = CharacterIdRW.Read(reader),
                ItemDefinitionId = ItemDefinitionIdRW.Read(reader),
                Quantity = QuantityRW.Read(reader),
                PickedUp = PickedUpRW.Read(reader),
            };

            public void Write(System.IO.BinaryWriter writer, CombatLoot value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<CombatLoot>(_ => new AlgebraicType.Product(new AggregateElement[]
            {
                new("Id", IdRW.GetAlgebraicType(registrar)),
                new("CombatId", CombatIdRW.GetAlgebraicType(registrar)),
                new("CharacterId", CharacterIdRW.GetAlgebraicType(registrar)),
                new("ItemDefinitionId", ItemDefinitionIdRW.GetAlgebraicType(registrar)),
                new("Quantity", QuantityRW.GetAlgebraicType(registrar)),
                new("PickedUp", PickedUpRW.GetAlgebraicType(registrar)),
            }));

            AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatLoot>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"CombatLoot {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, ItemDefinitionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ItemDefinitionId)}, Quantity = {SpacetimeDB.BSATN.StringUtil.GenericToString(Quantity)}, PickedUp = {SpacetimeDB.BSATN.StringUtil.GenericToString(PickedUp)} }}";

        public override int GetHashCode()
        {
            int hashCode = Id.GetHashCode();
            hashCode = hashCode ^ CombatId.GetHashCode();
            hashCode = hashCode ^ CharacterId.GetHashCode();
            hashCode = hashCode ^ ItemDefinitionId.GetHashCode();
            hashCode = hashCode ^ Quantity.GetHashCode();
            hashCode = hashCode ^ PickedUp.GetHashCode();
            return hashCode;
        }

        public bool Equals(CombatLoot that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            var IdEqual = this.Id.Equals(that.Id);
            var CombatIdEqual = this.CombatId.Equals(that.CombatId);
            var CharacterIdEqual = this.CharacterId.Equals(that.CharacterId);
            var ItemDefinitionIdEqual = this.ItemDefinitionId.Equals(that.ItemDefinitionId);
            var QuantityEqual = this.Quantity.Equals(that.Quantity);
            var PickedUpEqual = this.PickedUp.Equals(that.PickedUp);
            return IdEqual && CombatIdEqual && CharacterIdEqual && ItemDefinitionIdEqual && QuantityEqual && PickedUpEqual;
        }

        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CombatLoot;
            if (((object)that_) == null)
            {
                return false;
            }
            return Equals(that_);
        }

        public static bool operator ==(CombatLoot this_, CombatLoot that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(CombatLoot this_, CombatLoot that)
        {
            if (((object)this_) == null || ((object)that) == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
