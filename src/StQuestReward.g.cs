using System.Runtime.InteropServices;
using SpacetimeDB.BSATN;

namespace SpacetimeDB.Types
{
    public record StQuestReward : SpacetimeDB.TaggedEnum<(StExperienceReward Experience, StItemReward Item, StKomaReward Koma)>
    {
        public sealed record Experience(StExperienceReward Experience_) : StQuestReward
        {
            public override string ToString() => $"Experience({SpacetimeDB.BSATN.StringUtil.GenericToString(Experience_)})";
        }
        public sealed record Item(StItemReward Item_) : StQuestReward
        {
            public override string ToString() => $"Item({SpacetimeDB.BSATN.StringUtil.GenericToString(Item_)})";
        }
        public sealed record Koma(StKomaReward Koma_) : StQuestReward
        {
            public override string ToString() => $"Koma({SpacetimeDB.BSATN.StringUtil.GenericToString(Koma_)})";
        }

        public override int GetHashCode()
        {
            switch (this)
            {
                case Experience(var inner):
                    return inner == null ? 0 : inner.GetHashCode();
                case Item(var inner):
                    return inner == null ? 0 : inner.GetHashCode();
                case Koma(var inner):
                    return inner == null ? 0 : inner.GetHashCode();
                default:
                    return 0;
            }
        }

        public readonly struct BSATN : IReadWrite<StQuestReward>
        {
            internal static readonly StExperienceReward.BSATN ExperienceRW = new();
            internal static readonly StItemReward.BSATN ItemRW = new();
            internal static readonly StKomaReward.BSATN KomaRW = new();

            public StQuestReward Read(System.IO.BinaryReader reader) => reader.ReadByte() switch
            {
                /*Experience:*/0 => new Experience(ExperienceRW.Read(reader)),
                /*Item:*/1 => new Item(ItemRW.Read(reader)),
                /*Koma:*/2 => new Koma(KomaRW.Read(reader)),
                _ => throw new System.InvalidOperationException("Invalid tag value, this state should be unreachable.")
            };

            public void Write(System.IO.BinaryWriter writer, StQuestReward value)
            {
                switch (value)
                {
                     case Experience(var inner):
                        writer.Write((byte)0);
                        ExperienceRW.Write(writer, inner);
                        break;
                    case Item(var inner):
                        writer.Write((byte)1);
                        ItemRW.Write(writer, inner);
                        break;
                    case Koma(var inner):
                        writer.Write((byte)2);
                        KomaRW.Write(writer, inner);
                        break;
                }
            }

            public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<StQuestReward>(_ => new AlgebraicType.Sum(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new("Experience", ExperienceRW.GetAlgebraicType(registrar)),
                new("Item", ItemRW.GetAlgebraicType(registrar)),
                new("Koma", KomaRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<StQuestReward>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
