/*
 * Models a mob group's origin as a tagged union with three variants: Zone and Placement each carry
 * a uint, and Ephemeral carries Unit. Each variant is a sealed nested record that prints itself as
 * its name and payload. The nested BSATN struct describes the union to a type registrar as a sum
 * of the three variants in that order.
 */
namespace SpacetimeDB.Types
{
    using System;
    using System.Linq;
    using SpacetimeDB;
    using SpacetimeDB.ClientApi;

    [SpacetimeDB.Type]
    public partial record MobGroupOrigin : SpacetimeDB.TaggedEnum<(
        uint Zone,
        uint Placement,
        Unit Ephemeral
    )>
    {
        /// <summary>
        /// Hashes only the payload of the variant, so Zone(7) and Placement(7) hash alike; record
        /// equality still tells them apart because it compares the runtime type. Any other instance
        /// hashes to 0.
        /// </summary>
        public override int GetHashCode()
        {
            switch (this)
            {
                case Zone(var inner): return inner.GetHashCode();
                case Placement(var inner): return inner.GetHashCode();
                case Ephemeral(var inner): return inner.GetHashCode();
                default: return 0;
            }
        }

        public sealed record Zone(uint Zone_) : MobGroupOrigin
        {
            /// <summary>
            /// Prints the variant name around its payload, for example Zone(4).
            /// </summary>
            public override string ToString() => $"Zone({SpacetimeDB.BSATN.StringUtil.GenericToString(Zone_)})";
        }

        public sealed record Placement(uint Placement_) : MobGroupOrigin
        {
            public override string ToString() => $"Placement({SpacetimeDB.BSATN.StringUtil.GenericToString(Placement_)})";
        }

        public sealed record Ephemeral(Unit Ephemeral_) : MobGroupOrigin
        {
            public override string ToString() => $"Ephemeral({SpacetimeDB.BSATN.StringUtil.GenericToString(Ephemeral_)})";
        }

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<MobGroupOrigin>
        {
            internal static readonly SpacetimeDB.BSATN.U32 ZoneRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 PlacementRW = new();
            internal static readonly Unit.BSATN EphemeralRW = new();

            /// <summary>
            /// Registers MobGroupOrigin as a sum whose variants, named through nameof, are listed
            /// as Zone, Placement, Ephemeral, each typed by its own static reader and writer.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<MobGroupOrigin>(_ => new SpacetimeDB.BSATN.AlgebraicType.Sum(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new(nameof(Zone), ZoneRW.GetAlgebraicType(registrar)),
                new(nameof(Placement), PlacementRW.GetAlgebraicType(registrar)),
                new(nameof(Ephemeral), EphemeralRW.GetAlgebraicType(registrar))
            }
            ));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<MobGroupOrigin>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
