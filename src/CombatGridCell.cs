/*
 * Describes one cell of a combat grid, with integer coordinates, two flags, a cell type and a
 * movement cost, and converts it to and from BSATN bytes. BSATN.Read fills a blank instance in
 * declaration order, BSATN.Write passes the instance to its WriteFields, and GetAlgebraicType
 * tells a registrar the same eight fields in the same order. Equality compares all eight fields,
 * and the hash mixes them with XOR.
 */
#nullable enable

using System.Runtime.Serialization;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CombatGridCell : SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<CombatGridCell>
    {
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "combat_id")]
        public ulong CombatId;
        [DataMember(Name = "x")]
        public int X;
        [DataMember(Name = "y")]
        public int Y;
        /// <summary>
        /// Walkable and BlocksLos are independent flags; nothing here ties either one to CellType
        /// or MovementCost.
        /// </summary>
        [DataMember(Name = "walkable")]
        public bool Walkable;
        [DataMember(Name = "blocks_los")]
        public bool BlocksLos;
        /// <summary>
        /// Uses the same BSATN.Enum encoding as the other enum-typed fields in these files and is
        /// compared with == in Equals.
        /// </summary>
        [DataMember(Name = "cell_type")]
        public SpacetimeDB.Types.CellType CellType;
        /// <summary>
        /// Signed and unchecked, so zero or negative costs are stored as given.
        /// </summary>
        [DataMember(Name = "movement_cost")]
        public int MovementCost;

        /// <summary>
        /// Copies the eight arguments into their fields as they are, with no bounds or consistency
        /// checks.
        /// </summary>
        public CombatGridCell(
            ulong Id,
            ulong CombatId,
            int X,
            int Y,
            bool Walkable,
            bool BlocksLos,
            SpacetimeDB.Types.CellType CellType,
            int MovementCost
        )
        {
            this.Id = Id;
            this.CombatId = CombatId;
            this.X = X;
            this.Y = Y;
            this.Walkable = Walkable;
            this.BlocksLos = BlocksLos;
            this.CellType = CellType;
            this.MovementCost = MovementCost;
        }

        /// <summary>
        /// Leaves the fields at their defaults, with 0 coordinates, false flags and the zero
        /// CellType, until Read or a caller assigns them.
        /// </summary>
        public CombatGridCell()
        {
        }

        /// <summary>
        /// Returns a new stateless BSATN struct, boxed, for use through the IStructuralReadWrite
        /// interface.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        /// <summary>
        /// Formats the eight fields in declaration order through StringUtil.GenericToString.
        /// </summary>
        public override string ToString() => $"CombatGridCell {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, X = {SpacetimeDB.BSATN.StringUtil.GenericToString(X)}, Y = {SpacetimeDB.BSATN.StringUtil.GenericToString(Y)}, Walkable = {SpacetimeDB.BSATN.StringUtil.GenericToString(Walkable)}, BlocksLos = {SpacetimeDB.BSATN.StringUtil.GenericToString(BlocksLos)}, CellType = {SpacetimeDB.BSATN.StringUtil.GenericToString(CellType)}, MovementCost = {SpacetimeDB.BSATN.StringUtil.GenericToString(MovementCost)} }}";

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatGridCell>
        {
            /// <summary>
            /// Keeps one static serializer per field: U64 for the two ids, I32 for the coordinates
            /// and cost, Bool for the flags and Enum for CellType.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 XRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 YRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool WalkableRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool BlocksLosRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<SpacetimeDB.Types.CellType> CellTypeRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 MovementCostRW = new();

            /// <summary>
            /// Reads positionally, so this order must stay aligned with both WriteFields and the
            /// element list in GetAlgebraicType.
            /// </summary>
            public SpacetimeDB.Types.CombatGridCell Read(System.IO.BinaryReader reader) =>
                new CombatGridCell
                {
                    Id = IdRW.Read(reader),
                    CombatId = CombatIdRW.Read(reader),
                    X = XRW.Read(reader),
                    Y = YRW.Read(reader),
                    Walkable = WalkableRW.Read(reader),
                    BlocksLos = BlocksLosRW.Read(reader),
                    CellType = CellTypeRW.Read(reader),
                    MovementCost = MovementCostRW.Read(reader),
                };

            /// <summary>
            /// Defers the byte output to WriteFields on the instance.
            /// </summary>
            public void Write(System.IO.BinaryWriter writer, CombatGridCell value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers a product type whose element names come from nameof, so renaming a C#
            /// field changes the schema name as well.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CombatGridCell>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                new(nameof(X), XRW.GetAlgebraicType(registrar)),
                new(nameof(Y), YRW.GetAlgebraicType(registrar)),
                new(nameof(Walkable), WalkableRW.GetAlgebraicType(registrar)),
                new(nameof(BlocksLos), BlocksLosRW.GetAlgebraicType(registrar)),
                new(nameof(CellType), CellTypeRW.GetAlgebraicType(registrar)),
                new(nameof(MovementCost), MovementCostRW.GetAlgebraicType(registrar)),
            }));

            /// <summary>
            /// Gives the interface its base AlgebraicType by forwarding to the public overload.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatGridCell>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        /// <summary>
        /// XORs the eight field hashes from 0. Since XOR ignores order, cells (2,5) and (5,2) in
        /// the same combat with the same other fields hash alike, and any cell with X = Y loses
        /// both coordinate terms. Equals still tells them apart.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= Id.GetHashCode();
            hashCode ^= CombatId.GetHashCode();
            hashCode ^= X.GetHashCode();
            hashCode ^= Y.GetHashCode();
            hashCode ^= Walkable.GetHashCode();
            hashCode ^= BlocksLos.GetHashCode();
            hashCode ^= CellType.GetHashCode();
            hashCode ^= MovementCost.GetHashCode();
            return hashCode;
        }

        public bool Equals(CombatGridCell that)
        {
            if (((object)that) == null)
            {
                return false;
            }
            // Every field must match, including Id, so two rows at the same X and Y in the same
            // combat with different ids are unequal.
            return
                Id.Equals(that.Id) &&
                CombatId.Equals(that.CombatId) &&
                X.Equals(that.X) &&
                Y.Equals(that.Y) &&
                Walkable.Equals(that.Walkable) &&
                BlocksLos.Equals(that.BlocksLos) &&
                CellType == that.CellType &&
                MovementCost.Equals(that.MovementCost);
        }

        /// <summary>
        /// Returns false for null or for any object that is not a CombatGridCell, and otherwise
        /// defers to the typed Equals.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CombatGridCell;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        /// <summary>
        /// The object casts keep the null test from calling this operator again. Null equals only
        /// null, and two non-null cells compare by value.
        /// </summary>
        public static bool operator ==(CombatGridCell this_, CombatGridCell that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        /// <summary>
        /// Returns the logical negation of == for every combination of null and non-null operands.
        /// </summary>
        public static bool operator !=(CombatGridCell this_, CombatGridCell that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
