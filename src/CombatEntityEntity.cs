/*
 * Carries one combat participant record between this client and a SpacetimeDB module, with
 * eighteen public fields, binary BSATN serialization and field-by-field value equality. Data comes
 * in through BSATN.Read, which fills a blank instance from a BinaryReader in declaration order.
 * Data goes out through BSATN.Write, which hands the instance to its own WriteFields method.
 * GetAlgebraicType gives a type registrar the same fields in the same order, so both sides agree
 * on the layout. Equals, GetHashCode and the == and != operators treat two instances as equal when
 * every field matches, whatever their reference identity.
 */
#nullable enable

using System.Runtime.Serialization;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class CombatEntityEntity : SpacetimeDB.BSATN.IStructuralReadWrite, System.IEquatable<CombatEntityEntity>
    {
        /// <summary>
        /// DataMember names in snake_case serve data-contract serialization, while the BSATN schema
        /// below takes the PascalCase names through nameof. Renaming a field changes both names;
        /// editing only the attribute changes just the first.
        /// </summary>
        [DataMember(Name = "id")]
        public ulong Id;
        [DataMember(Name = "combat_id")]
        public ulong CombatId;
        [DataMember(Name = "team_id")]
        public ulong TeamId;
        [DataMember(Name = "character_id")]
        public uint? CharacterId;
        [DataMember(Name = "mob_id")]
        public uint? MobId;
        [DataMember(Name = "parent_entity_id")]
        public ulong? ParentEntityId;
        [DataMember(Name = "x")]
        public int X;
        [DataMember(Name = "y")]
        public int Y;
        [DataMember(Name = "hp")]
        public int Hp;
        [DataMember(Name = "max_hp")]
        public int MaxHp;
        [DataMember(Name = "ap")]
        public int Ap;
        [DataMember(Name = "mp")]
        public int Mp;
        [DataMember(Name = "initiative")]
        public int Initiative;
        [DataMember(Name = "turn_order")]
        public uint TurnOrder;
        [DataMember(Name = "alive")]
        public bool Alive;
        [DataMember(Name = "ready")]
        public bool Ready;
        /// <summary>
        /// Unlike the numeric fields, this is read and written through BSATN.Enum, and it is
        /// compared with == in Equals.
        /// </summary>
        [DataMember(Name = "move_source")]
        public SpacetimeDB.Types.MoveSource MoveSource;
        [DataMember(Name = "idle_turns")]
        public uint IdleTurns;

        /// <summary>
        /// Copies each argument into the field of the same name without any checks, so values such
        /// as Hp above MaxHp or a negative X are stored as given.
        /// </summary>
        public CombatEntityEntity(
            ulong Id,
            ulong CombatId,
            ulong TeamId,
            uint? CharacterId,
            uint? MobId,
            ulong? ParentEntityId,
            int X,
            int Y,
            int Hp,
            int MaxHp,
            int Ap,
            int Mp,
            int Initiative,
            uint TurnOrder,
            bool Alive,
            bool Ready,
            SpacetimeDB.Types.MoveSource MoveSource,
            uint IdleTurns
        )
        {
            this.Id = Id;
            this.CombatId = CombatId;
            this.TeamId = TeamId;
            this.CharacterId = CharacterId;
            this.MobId = MobId;
            this.ParentEntityId = ParentEntityId;
            this.X = X;
            this.Y = Y;
            this.Hp = Hp;
            this.MaxHp = MaxHp;
            this.Ap = Ap;
            this.Mp = Mp;
            this.Initiative = Initiative;
            this.TurnOrder = TurnOrder;
            this.Alive = Alive;
            this.Ready = Ready;
            this.MoveSource = MoveSource;
            this.IdleTurns = IdleTurns;
        }

        /// <summary>
        /// Leaves every field at its default: 0, false, null for the nullable ids and the zero
        /// value of MoveSource. BSATN.Read builds on this constructor and then assigns each field
        /// through an object initializer.
        /// </summary>
        public CombatEntityEntity()
        {
        }

        /// <summary>
        /// Returns a new BSATN struct boxed as object. Code that holds only the
        /// IStructuralReadWrite interface can use it to read and write instances without naming the
        /// concrete type.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        /// <summary>
        /// Prints every field in declaration order through StringUtil.GenericToString, so the
        /// nullable ids and the enum take that helper's formatting; the doubled braces emit a
        /// literal { and }.
        /// </summary>
        public override string ToString() => $"CombatEntityEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)}, TeamId = {SpacetimeDB.BSATN.StringUtil.GenericToString(TeamId)}, CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, MobId = {SpacetimeDB.BSATN.StringUtil.GenericToString(MobId)}, ParentEntityId = {SpacetimeDB.BSATN.StringUtil.GenericToString(ParentEntityId)}, X = {SpacetimeDB.BSATN.StringUtil.GenericToString(X)}, Y = {SpacetimeDB.BSATN.StringUtil.GenericToString(Y)}, Hp = {SpacetimeDB.BSATN.StringUtil.GenericToString(Hp)}, MaxHp = {SpacetimeDB.BSATN.StringUtil.GenericToString(MaxHp)}, Ap = {SpacetimeDB.BSATN.StringUtil.GenericToString(Ap)}, Mp = {SpacetimeDB.BSATN.StringUtil.GenericToString(Mp)}, Initiative = {SpacetimeDB.BSATN.StringUtil.GenericToString(Initiative)}, TurnOrder = {SpacetimeDB.BSATN.StringUtil.GenericToString(TurnOrder)}, Alive = {SpacetimeDB.BSATN.StringUtil.GenericToString(Alive)}, Ready = {SpacetimeDB.BSATN.StringUtil.GenericToString(Ready)}, MoveSource = {SpacetimeDB.BSATN.StringUtil.GenericToString(MoveSource)}, IdleTurns = {SpacetimeDB.BSATN.StringUtil.GenericToString(IdleTurns)} }}";

        /// <summary>
        /// Has no instance state; every per-field serializer is static, so any BSATN value,
        /// including default(BSATN), behaves the same.
        /// </summary>
        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<CombatEntityEntity>
        {
            /// <summary>
            /// Holds one shared serializer per field, picked by wire type: U64 for ulong, I32 for
            /// int, U32 for uint, Bool, ValueOption for the nullable ids and Enum for MoveSource.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U64 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 TeamIdRW = new();
            internal static readonly SpacetimeDB.BSATN.ValueOption<uint, SpacetimeDB.BSATN.U32> CharacterIdRW = new();
            internal static readonly SpacetimeDB.BSATN.ValueOption<uint, SpacetimeDB.BSATN.U32> MobIdRW = new();
            internal static readonly SpacetimeDB.BSATN.ValueOption<ulong, SpacetimeDB.BSATN.U64> ParentEntityIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 XRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 YRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 HpRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 MaxHpRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 ApRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 MpRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 InitiativeRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 TurnOrderRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool AliveRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool ReadyRW = new();
            internal static readonly SpacetimeDB.BSATN.Enum<SpacetimeDB.Types.MoveSource> MoveSourceRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 IdleTurnsRW = new();

            /// <summary>
            /// Object-initializer assignments run top to bottom, so the fields are consumed
            /// strictly in this order. The bytes carry no field names, so swapping two lines here
            /// would quietly load, for example, the X value into Y.
            /// </summary>
            public SpacetimeDB.Types.CombatEntityEntity Read(System.IO.BinaryReader reader) =>
                new CombatEntityEntity
                {
                    Id = IdRW.Read(reader),
                    CombatId = CombatIdRW.Read(reader),
                    TeamId = TeamIdRW.Read(reader),
                    CharacterId = CharacterIdRW.Read(reader),
                    MobId = MobIdRW.Read(reader),
                    ParentEntityId = ParentEntityIdRW.Read(reader),
                    X = XRW.Read(reader),
                    Y = YRW.Read(reader),
                    Hp = HpRW.Read(reader),
                    MaxHp = MaxHpRW.Read(reader),
                    Ap = ApRW.Read(reader),
                    Mp = MpRW.Read(reader),
                    Initiative = InitiativeRW.Read(reader),
                    TurnOrder = TurnOrderRW.Read(reader),
                    Alive = AliveRW.Read(reader),
                    Ready = ReadyRW.Read(reader),
                    MoveSource = MoveSourceRW.Read(reader),
                    IdleTurns = IdleTurnsRW.Read(reader),
                };

            /// <summary>
            /// Hands the work to the instance's WriteFields, whose byte order has to match the
            /// order that Read consumes, or a round trip scrambles the fields.
            /// </summary>
            public void Write(System.IO.BinaryWriter writer, CombatEntityEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Asks the registrar for a reference to this type and passes a lambda that builds a
            /// product type. Each element pairs a field name with its serializer's type, in the
            /// same order as Read.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<CombatEntityEntity>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                new(nameof(TeamId), TeamIdRW.GetAlgebraicType(registrar)),
                new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                new(nameof(MobId), MobIdRW.GetAlgebraicType(registrar)),
                new(nameof(ParentEntityId), ParentEntityIdRW.GetAlgebraicType(registrar)),
                new(nameof(X), XRW.GetAlgebraicType(registrar)),
                new(nameof(Y), YRW.GetAlgebraicType(registrar)),
                new(nameof(Hp), HpRW.GetAlgebraicType(registrar)),
                new(nameof(MaxHp), MaxHpRW.GetAlgebraicType(registrar)),
                new(nameof(Ap), ApRW.GetAlgebraicType(registrar)),
                new(nameof(Mp), MpRW.GetAlgebraicType(registrar)),
                new(nameof(Initiative), InitiativeRW.GetAlgebraicType(registrar)),
                new(nameof(TurnOrder), TurnOrderRW.GetAlgebraicType(registrar)),
                new(nameof(Alive), AliveRW.GetAlgebraicType(registrar)),
                new(nameof(Ready), ReadyRW.GetAlgebraicType(registrar)),
                new(nameof(MoveSource), MoveSourceRW.GetAlgebraicType(registrar)),
                new(nameof(IdleTurns), IdleTurnsRW.GetAlgebraicType(registrar)),
            }));

            /// <summary>
            /// Meets the IReadWrite signature, which returns a plain AlgebraicType, by forwarding
            /// to the public overload so both forms give the same Ref.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<CombatEntityEntity>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        /// <summary>
        /// Folds all eighteen field hashes together with XOR, starting from 0. Because XOR ignores
        /// order, rows that differ only by swapped X and Y (3 and 5) hash alike, and with X = Y = 4
        /// those two terms cancel to 0. A null nullable id adds 0. Equals still tells such rows
        /// apart.
        /// </summary>
        public override int GetHashCode()
        {
            int hashCode = 0;
            hashCode ^= Id.GetHashCode();
            hashCode ^= CombatId.GetHashCode();
            hashCode ^= TeamId.GetHashCode();
            hashCode ^= CharacterId.GetHashCode();
            hashCode ^= MobId.GetHashCode();
            hashCode ^= ParentEntityId.GetHashCode();
            hashCode ^= X.GetHashCode();
            hashCode ^= Y.GetHashCode();
            hashCode ^= Hp.GetHashCode();
            hashCode ^= MaxHp.GetHashCode();
            hashCode ^= Ap.GetHashCode();
            hashCode ^= Mp.GetHashCode();
            hashCode ^= Initiative.GetHashCode();
            hashCode ^= TurnOrder.GetHashCode();
            hashCode ^= Alive.GetHashCode();
            hashCode ^= Ready.GetHashCode();
            hashCode ^= MoveSource.GetHashCode();
            hashCode ^= IdleTurns.GetHashCode();
            return hashCode;
        }

        public bool Equals(CombatEntityEntity that)
        {
            // The cast to object checks the reference directly instead of going through this
            // class's overloaded ==.
            if (((object)that) == null)
            {
                return false;
            }
            // Stops at the first mismatch. The nullable ids use lifted ==, so two nulls are equal
            // and null never equals a value; for example, CharacterId null against 0 gives false.
            return
                Id.Equals(that.Id) &&
                CombatId.Equals(that.CombatId) &&
                TeamId.Equals(that.TeamId) &&
                CharacterId == that.CharacterId &&
                MobId == that.MobId &&
                ParentEntityId == that.ParentEntityId &&
                X.Equals(that.X) &&
                Y.Equals(that.Y) &&
                Hp.Equals(that.Hp) &&
                MaxHp.Equals(that.MaxHp) &&
                Ap.Equals(that.Ap) &&
                Mp.Equals(that.Mp) &&
                Initiative.Equals(that.Initiative) &&
                TurnOrder.Equals(that.TurnOrder) &&
                Alive.Equals(that.Alive) &&
                Ready.Equals(that.Ready) &&
                MoveSource == that.MoveSource &&
                IdleTurns.Equals(that.IdleTurns);
        }

        /// <summary>
        /// Any argument that is null, or is not a CombatEntityEntity (so `as` yields null), is
        /// unequal; otherwise the typed Equals decides.
        /// </summary>
        public override bool Equals(object that)
        {
            if (that == null)
            {
                return false;
            }
            var that_ = that as CombatEntityEntity;
            if (that_ == null)
            {
                return false;
            }
            return Equals(that_);
        }

        /// <summary>
        /// When either side is null, object.Equals returns true only if both are null. Otherwise
        /// the typed Equals compares values, so two separate instances holding the same data are
        /// ==.
        /// </summary>
        public static bool operator ==(CombatEntityEntity this_, CombatEntityEntity that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        /// <summary>
        /// Returns the exact negation of ==, with the same handling of null operands.
        /// </summary>
        public static bool operator !=(CombatEntityEntity this_, CombatEntityEntity that)
        {
            if ((object)this_ == null || (object)that == null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }
    }
}
