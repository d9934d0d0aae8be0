#nullable enable

using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.Types;

namespace SpacetimeDB.Types
{
    [Type]
    [DataContract]
    public sealed partial class DroppedItem : IEquatable<DroppedItem>, IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "pos_x")]
        public int PosX;
        [DataMember(Name = "pos_z")]
        public int PosZ;
        [DataMember(Name = "item_definition_id")]
        public uint ItemDefinitionId;
        [DataMember(Name = "quantity")]
        public uint Quantity;
        [DataMember(Name = "vitality")]
        public ushort Vitality;
        [DataMember(Name = "ground")]
        public ushort Ground;
        [DataMember(Name = "wind")]
        public ushort Wind;
        [DataMember(Name = "fire")]
        public ushort Fire;
        [DataMember(Name = "water")]
        public ushort Water;
        [DataMember(Name = "wisdom")]
        public ushort Wisdom;
        [DataMember(Name = "initiative")]
        public ushort Initiative;
        [DataMember(Name = "ap")]
        public byte Ap;
        [DataMember(Name = "mp")]
        public byte Mp;
        [DataMember(Name = "range")]
        public byte Range;
        [DataMember(Name = "critical_percentage")]
        public byte CriticalPercentage;

        public DroppedItem(
            uint Id,
            uint MapId,
            int PosX,
            int PosZ,
            uint ItemDefinitionId,
            uint Quantity,
            ushort Vitality,
            ushort Ground,
            ushort Wind,
            ushort Fire,
            ushort Water,
            ushort Wisdom,
            ushort Initiative,
            byte Ap,
            byte Mp,
            byte Range,
            byte CriticalPercentage
        )
        {
            this.Id = Id;
            this.MapId = MapId;
            this.PosX = PosX;
            this.PosZ = PosZ;
            this.ItemDefinitionId = ItemDefinitionId;
            this.Quantity = Quantity;
            this.Vitality = Vitality;
            this.Ground = Ground;
            this.Wind = Wind;
            this.Fire = Fire;
            this.Water = Water;
            this.Wisdom = Wisdom;
            this.Initiative = Initiative;
            this.Ap = Ap;
            this.Mp = Mp;
            this.Range = Range;
            this.CriticalPercentage = CriticalPercentage;
        }

        public DroppedItem()
        {
        }

        object IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly partial struct BSATN : IReadWrite<DroppedItem>
        {
            internal static readonly SpacetimeDB.BSATN.U32 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 MapIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 PosXRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 PosZRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 ItemDefinitionIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 QuantityRW = new();
            internal static readonly SpacetimeDB.BSATN.U16 VitalityRW = new();
            internal static readonly SpacetimeDB.BSATN.U16 GroundRW = new();
            internal static readonly SpacetimeDB.BSATN.U16 WindRW = new();
            internal static readonly SpacetimeDB.BSATN.U16 FireRW = new();
            internal static readonly SpacetimeDB.BSATN.U16 WaterRW = new();
            internal static readonly SpacetimeDB.BSATN.U16 WisdomRW = new();
            internal static readonly SpacetimeDB.BSATN.U16 InitiativeRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 ApRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 MpRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 RangeRW = new();
            internal static readonly SpacetimeDB.BSATN.U8 CriticalPercentageRW = new();

            public DroppedItem Read(BinaryReader reader)
            {
                var item = new DroppedItem();
                item.ReadFields(reader);
                return item;
            }

            public void Write(BinaryWriter writer, DroppedItem value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                registrar.RegisterType<DroppedItem>(_ => new AlgebraicType.Product(new AggregateElement[]
                {
                    new("Id", IdRW.GetAlgebraicType(registrar)),
                    new("MapId", MapIdRW.GetAlgebraicType(registrar)),
                    new("PosX", PosXRW.GetAlgebraicType(registrar)),
                    new("PosZ", PosZRW.GetAlgebraicType(registrar)),
                    new("ItemDefinitionId", ItemDefinitionIdRW.GetAlgebraicType(registrar)),
                    new("Quantity", QuantityRW.GetAlgebraicType(registrar)),
                    new("Vitality", VitalityRW.GetAlgebraicType(registrar)),
                    new("Ground", GroundRW.GetAlgebraicType(registrar)),
                    new("Wind", WindRW.GetAlgebraicType(registrar)),
                    new("Fire", FireRW.GetAlgebraicType(registrar)),
                    new("Water", WaterRW.GetAlgebraicType(registrar)),
                    new("Wisdom", WisdomRW.GetAlgebraicType(registrar)),
                    new("Initiative", InitiativeRW.GetAlgebraicType(registrar)),
                    new("Ap", ApRW.GetAlgebraicType(registrar)),
                    new("Mp", MpRW.GetAlgebraicType(registrar)),
                    new("Range", RangeRW.GetAlgebraicType(registrar)),
                    new("CriticalPercentage", CriticalPercentageRW.GetAlgebraicType(registrar))
                }.ToList()));

            AlgebraicType IReadWrite<DroppedItem>.GetAlgebraicType(ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }

        public override string ToString() =>
            $"DroppedItem {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, MapId = {SpacetimeDB.BSATN.StringUtil.GenericToString(MapId)}, PosX = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosX)}, PosZ = {SpacetimeDB.BSATN.StringUtil.GenericToString(PosZ)}, ItemDefinitionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ItemDefinitionId)}, Quantity = {SpacetimeDB.BSATN.StringUtil.GenericToString(Quantity)}, Vitality = {SpacetimeDB.BSATN.StringUtil.GenericToString(Vitality)}, Ground = {SpacetimeDB.BSATN.StringUtil.GenericToString(Ground)}, Wind = {SpacetimeDB.BSATN.StringUtil.GenericToString(Wind)}, Fire = {SpacetimeDB.BSATN.StringUtil.GenericToString(Fire)}, Water = {SpacetimeDB.BSATN.StringUtil.GenericToString(Water)}, Wisdom = {SpacetimeDB.BSATN.StringUtil.GenericToString(Wisdom)}, Initiative = {SpacetimeDB.BSATN.StringUtil.GenericToString(Initiative)}, Ap = {SpacetimeDB.BSATN.StringUtil.GenericToString(Ap)}, Mp = {SpacetimeDB.BSATN.StringUtil.GenericToString(Mp)}, Range = {SpacetimeDB.BSATN.StringUtil.GenericToString(Range)}, CriticalPercentage = {SpacetimeDB.BSATN.StringUtil.GenericToString(CriticalPercentage)} }}";

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= Id.GetHashCode();
            hashCode ^= MapId.GetHashCode();
            hashCode ^= PosX.GetHashCode();
            hashCode ^= PosZ.GetHashCode();
            hashCode ^= ItemDefinitionId.GetHashCode();
            hashCode ^= Quantity.GetHashCode();
            hashCode ^= Vitality.GetHashCode();
            hashCode ^= Ground.GetHashCode();
            hashCode ^= Wind.GetHashCode();
            hashCode ^= Fire.GetHashCode();
            hashCode ^= Water.GetHashCode();
            hashCode ^= Wisdom.GetHashCode();
            hashCode ^= Initiative.GetHashCode();
            hashCode ^= Ap.GetHashCode();
            hashCode ^= Mp.GetHashCode();
            hashCode ^= Range.GetHashCode();
            hashCode ^= CriticalPercentage.GetHashCode();
            return hashCode;
        }

        public bool Equals(DroppedItem? that)
        {
            if (that == null)
                return false;
            var idEqual = Id == that.Id;
            var mapIdEqual = MapId == that.MapId;
            var posXEqual = PosX == that.PosX;
            var posZEqual = PosZ == that.PosZ;
            var itemDefinitionIdEqual = ItemDefinitionId == that.ItemDefinitionId;
            var quantityEqual = Quantity == that.Quantity;
            var vitalityEqual = Vitality == that.Vitality;
            var groundEqual = Ground == that.Ground;
            var windEqual = Wind == that.Wind;
            var fireEqual = Fire == that.Fire;
            var waterEqual = Water == that.Water;
            var wisdomEqual = Wisdom == that.Wisdom;
            var initiativeEqual = Initiative == that.Initiative;
            var apEqual = Ap == that.Ap;
            var mpEqual = Mp == that.Mp;
            var rangeEqual = Range == that.Range;
            var criticalPercentageEqual = CriticalPercentage == that.CriticalPercentage;
            return idEqual && mapIdEqual && posXEqual && posZEqual && itemDefinitionIdEqual && quantityEqual && vitalityEqual && groundEqual && windEqual && fireEqual && waterEqual && wisdomEqual && initiativeEqual && apEqual && mpEqual && rangeEqual && criticalPercentageEqual;
        }

        public override bool Equals(object? that)
        {
            if (that == null)
                return false;
            var that_ = that as DroppedItem;
            if (that_ == null)
                return false;
            return Equals(that_);
        }
        public static bool operator ==(DroppedItem this_, DroppedItem that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return object.Equals(this_, that);
            return this_.Equals(that);
        }
        public static bool operator !=(DroppedItem this_, DroppedItem that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return !object.Equals(this_, that);
            return !this_.Equals(that);
        }
        }
}

namespace SpacetimeDB.Types
{
    [Type]
    [DataContract]
    public sealed partial class DuelInviteEntity : IEquatable<DuelInviteEntity>, IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "challenger_identity")]
        public SpacetimeDB.Identity ChallengerIdentity;
        [DataMember(Name = "challenged_identity")]
        public SpacetimeDB.Identity ChallengedIdentity;
        [DataMember(Name = "scheduled_id")]
        public ulong ScheduledId;

        public DuelInviteEntity(
            uint Id,
            SpacetimeDB.Identity ChallengerIdentity,
            SpacetimeDB.Identity ChallengedIdentity,
            ulong ScheduledId
        )
        {
            this.Id = Id;
            this.ChallengerIdentity = ChallengerIdentity;
            this.ChallengedIdentity = ChallengedIdentity;
            this.ScheduledId = ScheduledId;
        }

        public DuelInviteEntity()
        {
        }

        object IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly partial struct BSATN : IReadWrite<DuelInviteEntity>
        {
            internal static readonly SpacetimeDB.BSATN.U32 IdRW = new();
            internal static readonly SpacetimeDB.Identity.BSATN ChallengerIdentityRW = new();
            internal static readonly SpacetimeDB.Identity.BSATN ChallengedIdentityRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 ScheduledIdRW = new();

            public DuelInviteEntity Read(BinaryReader reader)
            {
                var invite = new DuelInviteEntity();
                invite.ReadFields(reader);
                return invite;
            }

            public void Write(BinaryWriter writer, DuelInviteEntity value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                registrar.RegisterType<DuelInviteEntity>(_ => new AlgebraicType.Product(new AggregateElement[]
                {
                    new("Id", IdRW.GetAlgebraicType(registrar)),
                    new("ChallengerIdentity", ChallengerIdentityRW.GetAlgebraicType(registrar)),
                    new("ChallengedIdentity", ChallengedIdentityRW.GetAlgebraicType(registrar)),
                    new("ScheduledId", ScheduledIdRW.GetAlgebraicType(registrar))
                }.ToList()));

            AlgebraicType IReadWrite<DuelInviteEntity>.GetAlgebraicType(ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }

        public override string ToString() =>
            $"DuelInviteEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, ChallengerIdentity = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChallengerIdentity)}, ChallengedIdentity = {SpacetimeDB.BSATN.StringUtil.GenericToString(ChallengedIdentity)}, ScheduledId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledId)} }}";

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= Id.GetHashCode();
            hashCode ^= ChallengerIdentity.GetHashCode();
            hashCode ^= ChallengedIdentity.GetHashCode();
            hashCode ^= ScheduledId.GetHashCode();
            return hashCode;
        }

        public bool Equals(DuelInviteEntity? that)
        {
            if (that == null)
                return false;
            var idEqual = Id == that.Id;
            var challengerIdentityEqual = ChallengerIdentity.Equals(that.ChallengerIdentity);
            var challengedIdentityEqual = ChallengedIdentity.Equals(that.ChallengedIdentity);
            var scheduledIdEqual = ScheduledId == that.ScheduledId;
            return idEqual && challengerIdentityEqual && challengedIdentityEqual && scheduledIdEqual;
        }

        public override bool Equals(object? that)
        {
            if (that == null)
                return false;
            var that_ = that as DuelInviteEntity;
            if (that_ == null)
                return false;
            return Equals(that_);
        }
        public static bool operator ==(DuelInviteEntity this_, DuelInviteEntity that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return object.Equals(this_, that);
            return this_.Equals(that);
        }
        public static bool operator !=(DuelInviteEntity this_, DuelInviteEntity that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return !object.Equals(this_, that);
            return !this_.Equals(that);
        }
        }
}

namespace SpacetimeDB.Types
{
    [Type]
    [DataContract]
    public sealed partial class DuelInviteExpireTimer : IEquatable<DuelInviteExpireTimer>, IStructuralReadWrite
    {
        [DataMember(Name = "scheduled_id")]
        public ulong ScheduledId;
        [DataMember(Name = "invite_id")]
        public uint InviteId;
        [DataMember(Name = "scheduled_at")]
        public ScheduleAt ScheduledAt;

        public DuelInviteExpireTimer(
            ulong ScheduledId,
            uint InviteId,
            ScheduleAt ScheduledAt
        )
        {
            this.ScheduledId = ScheduledId;
            this.InviteId = InviteId;
            this.ScheduledAt = ScheduledAt;
        }

        public DuelInviteExpireTimer()
        {
            ScheduledAt = null!;
        }

        object IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly partial struct BSATN : IReadWrite<DuelInviteExpireTimer>
        {
            internal static readonly SpacetimeDB.BSATN.U64 ScheduledIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 InviteIdRW = new();
            internal static readonly ScheduleAt.BSATN ScheduledAtRW = new();

            public DuelInviteExpireTimer Read(BinaryReader reader)
            {
                var timer = new DuelInviteExpireTimer();
                timer.ReadFields(reader);
                return timer;
            }

            public void Write(BinaryWriter writer, DuelInviteExpireTimer value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                registrar.RegisterType<DuelInviteExpireTimer>(_ => new AlgebraicType.Product(new AggregateElement[]
                {
                    new("ScheduledId", ScheduledIdRW.GetAlgebraicType(registrar)),
                    new("InviteId", InviteIdRW.GetAlgebraicType(registrar)),
                    new("ScheduledAt", ScheduledAtRW.GetAlgebraicType(registrar))
                }.ToList()));

            AlgebraicType IReadWrite<DuelInviteExpireTimer>.GetAlgebraicType(ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }

        public override string ToString() =>
            $"DuelInviteExpireTimer {{ ScheduledId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledId)}, InviteId = {SpacetimeDB.BSATN.StringUtil.GenericToString(InviteId)}, ScheduledAt = {SpacetimeDB.BSATN.StringUtil.GenericToString(ScheduledAt)} }}";

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= ScheduledId.GetHashCode();
            hashCode ^= InviteId.GetHashCode();
            hashCode ^= ScheduledAt == null ? 0 : ScheduledAt.GetHashCode();
            return hashCode;
        }

        public bool Equals(DuelInviteExpireTimer? that)
        {
            if (that == null)
                return false;
            var scheduledIdEqual = ScheduledId == that.ScheduledId;
            var inviteIdEqual = InviteId == that.InviteId;
            var scheduledAtEqual = ScheduledAt == null ? that.ScheduledAt == null : ScheduledAt.Equals(that.ScheduledAt);
            return scheduledIdEqual && inviteIdEqual && scheduledAtEqual;
        }

        public override bool Equals(object? that)
        {
            if (that == null)
                return false;
            var that_ = that as DuelInviteExpireTimer;
            if (that_ == null)
                return false;
            return Equals(that_);
        }
        public static bool operator ==(DuelInviteExpireTimer this_, DuelInviteExpireTimer that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return object.Equals(this_, that);
            return this_.Equals(that);
        }
        public static bool operator !=(DuelInviteExpireTimer this_, DuelInviteExpireTimer that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return !object.Equals(this_, that);
            return !this_.Equals(that);
        }
        }
}

namespace SpacetimeDB.Types
{
    [Type]
    [DataContract]
    public sealed partial class DungeonDefinitionEntity : IEquatable<DungeonDefinitionEntity>, IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "name_key")]
        public string NameKey;
        [DataMember(Name = "final_map_id")]
        public uint FinalMapId;
        [DataMember(Name = "boss_mob_definition_id")]
        public uint BossMobDefinitionId;

        public DungeonDefinitionEntity(
            uint Id,
            string NameKey,
            uint FinalMapId,
            uint BossMobDefinitionId
        )
        {
            this.Id = Id;
            this.NameKey = NameKey;
            this.FinalMapId = FinalMapId;
            this.BossMobDefinitionId = BossMobDefinitionId;
        }

        public DungeonDefinitionEntity()
        {
            NameKey = "";
        }

        object IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly partial struct BSATN : IReadWrite<DungeonDefinitionEntity>
        {
            internal static readonly SpacetimeDB.BSATN.U32 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.String NameKeyRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 FinalMapIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 BossMobDefinitionIdRW = new();

            public DungeonDefinitionEntity Read(BinaryReader reader)
            {
                var dungeon = new DungeonDefinitionEntity();
                dungeon.ReadFields(reader);
                return dungeon;
            }

            public void Write(BinaryWriter writer, DungeonDefinitionEntity value)
            {
                value.WriteFields(writer);
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                registrar.RegisterType<DungeonDefinitionEntity>(_ => new AlgebraicType.Product(new AggregateElement[]
                {
                    new("Id", IdRW.GetAlgebraicType(registrar)),
                    new("NameKey", NameKeyRW.GetAlgebraicType(registrar)),
                    new("FinalMapId", FinalMapIdRW.GetAlgebraicType(registrar)),
                    new("BossMobDefinitionId", BossMobDefinitionIdRW.GetAlgebraicType(registrar))
                }.ToList()));

            AlgebraicType IReadWrite<DungeonDefinitionEntity>.GetAlgebraicType(ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }

        public override string ToString() =>
            $"DungeonDefinitionEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, NameKey = {SpacetimeDB.BSATN.StringUtil.GenericToString(NameKey)}, FinalMapId = {SpacetimeDB.BSATN.StringUtil.GenericToString(FinalMapId)}, BossMobDefinitionId = {SpacetimeDB.BSATN.StringUtil.GenericToString(BossMobDefinitionId)} }}";

        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= Id.GetHashCode();
            hashCode ^= NameKey == null ? 0 : NameKey.GetHashCode();
            hashCode ^= FinalMapId.GetHashCode();
            hashCode ^= BossMobDefinitionId.GetHashCode();
            return hashCode;
        }

        public bool Equals(DungeonDefinitionEntity? that)
        {
            if (that == null)
                return false;
            var idEqual = Id == that.Id;
            var nameKeyEqual = NameKey == null ? that.NameKey == null : NameKey.Equals(that.NameKey);
            var finalMapIdEqual = FinalMapId == that.FinalMapId;
            var bossMobDefinitionIdEqual = BossMobDefinitionId == that.BossMobDefinitionId;
            return idEqual && nameKeyEqual && finalMapIdEqual && bossMobDefinitionIdEqual;
        }

        public override bool Equals(object? that)
        {
            if (that == null)
                return false;
            var that_ = that as DungeonDefinitionEntity;
            if (that_ == null)
                return false;
            return Equals(that_);
        }
        public static bool operator ==(DungeonDefinitionEntity this_, DungeonDefinitionEntity that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return object.Equals(this_, that);
            return this_.Equals(that);
        }
        public static bool operator !=(DungeonDefinitionEntity this_, DungeonDefinitionEntity that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return !object.Equals(this_, that);
            return !this_.Equals(that);
        }
        }
}
