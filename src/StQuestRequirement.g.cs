using System;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public record StQuestRequirement : TaggedEnum<(
        StMinLevelReq MinLevel,
        StQuestCompletedReq QuestCompleted,
        StDungeonClearedReq DungeonCleared,
        StItemEquippedReq ItemEquipped
    )>, IEquatable<StQuestRequirement>
    {
        public sealed record MinLevel(StMinLevelReq MinLevel_) : StQuestRequirement
        {
            public override string ToString() =>
                "MinLevel(" + StringUtil.GenericToString(MinLevel_) + ")";
        }
        public sealed record QuestCompleted(StQuestCompletedReq QuestCompleted_) : StQuestRequirement
        {
            public override string ToString() =>
                "QuestCompleted(" + StringUtil.GenericToString(QuestCompleted_) + ")";
        }
        public sealed record DungeonCleared(StDungeonClearedReq DungeonCleared_) : StQuestRequirement
        {
            public override string ToString() =>
                "DungeonCleared(" + StringUtil.GenericToString(DungeonCleared_) + ")";
        }
        public sealed record ItemEquipped(StItemEquippedReq ItemEquipped_) : StQuestRequirement
        {
            public override string ToString() =>
                "ItemEquipped(" + StringUtil.GenericToString(ItemEquipped_) + ")";
        }

        public override int GetHashCode()
        {
            switch (this)
            {
                case MinLevel(var inner):
                    return inner is null ? 0 : inner.GetHashCode();
                case QuestCompleted(var inner):
                    return inner is null ? 0 : inner.GetHashCode();
                case DungeonCleared(var inner):
                    return inner is null ? 0 : inner.GetHashCode();
                case ItemEquipped(var inner):
                    return inner is null ? 0 : inner.GetHashCode();
                default:
                    return 0;
            }
        }
        
        public readonly partial struct BSATN : IReadWrite<StQuestRequirement>
        {
            internal static readonly StMinLevelReq.BSATN MinLevelRW = new();
            internal static readonly StQuestCompletedReq.BSATN QuestCompletedRW = new();
            internal static readonly StDungeonClearedReq.BSATN DungeonClearedRW = new();
            internal static readonly StItemEquippedReq.BSATN ItemEquippedRW = new();
        
            public StQuestRequirement Read(System.IO.BinaryReader reader)
            {
                return reader.ReadByte() switch
                {
                    0 => new MinLevel(MinLevelRW.Read(reader)),
                    1 => new QuestCompleted(QuestCompletedRW.Read(reader)),
                    2 => new DungeonCleared(DungeonClearedRW.Read(reader)),
                    3 => new ItemEquipped(ItemEquippedRW.Read(reader)),
                    _ => throw new System.InvalidOperationException("Invalid tag value, this state should be unreachable.")
                };
            }
        
            public void Write(System.IO.BinaryWriter writer, StQuestRequirement value)
            {
                switch (value)
                {
                    case MinLevel(var inner):
                        writer.Write((byte)0);
                        MinLevelRW.Write(writer, inner);
                        break;
                    case QuestCompleted(var inner):
                        writer.Write((byte)1);
                        QuestCompletedRW.Write(writer, inner);
                        break;
                    case DungeonCleared(var inner):
                        writer.Write((byte)2);
                        DungeonClearedRW.Write(writer, inner);
                        break;
                    case ItemEquipped(var inner):
                        writer.Write((byte)3);
                        ItemEquippedRW.Write(writer, inner);
                        break;
                }
            }
        
            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) =>
                registrar.RegisterType<StQuestRequirement>(_ => new AlgebraicType.Sum(new[]
                {
                    new AggregateElement(nameof(MinLevel), MinLevelRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(QuestCompleted), QuestCompletedRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(DungeonCleared), DungeonClearedRW.GetAlgebraicType(registrar)),
                    new AggregateElement(nameof(ItemEquipped), ItemEquippedRW.GetAlgebraicType(registrar))
                }));

            AlgebraicType IReadWrite<StQuestRequirement>.GetAlgebraicType(ITypeRegistrar registrar) =>
                GetAlgebraicType(registrar);
        }
    }
}
