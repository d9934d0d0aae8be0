/*
 * Holds one group of mob ids together with its combat state, map position, origin and wander
 * interval, and gives it value equality and a binary reader and writer. Equals and GetHashCode
 * compare the Mobs list element by element in order, so equal groups hash alike. The nested BSATN
 * struct reads by building an empty group and filling it through ReadFields, and writes through
 * WriteFields. It describes the type as a product of nine named fields in declaration order, each
 * backed by a static per-field reader and writer.
 */
namespace SpacetimeDB.Types
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime.Serialization;
    using SpacetimeDB;
    using SpacetimeDB.ClientApi;

    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class MobGroup : IEquatable<MobGroup>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "mobs")]
        public System.Collections.Generic.List<uint> Mobs;
        [DataMember(Name = "in_combat")]
        public bool InCombat;
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "current_combat_id")]
        public ulong? CurrentCombatId;
        [DataMember(Name = "x")]
        public int X;
        [DataMember(Name = "y")]
        public int Y;
        [DataMember(Name = "origin")]
        public Types.MobGroupOrigin Origin;
        [DataMember(Name = "wander_interval_secs")]
        public ulong WanderIntervalSecs;

        public MobGroup(
            uint Id,
            System.Collections.Generic.List<uint> Mobs,
            bool InCombat,
            uint MapId,
            ulong? CurrentCombatId,
            int X,
            int Y,
            Types.MobGroupOrigin Origin,
            ulong WanderIntervalSecs
        )
        {
            this.Id = Id;
            this.Mobs = Mobs;
            this.InCombat = InCombat;
            this.MapId = MapId;
            this.CurrentCombatId = CurrentCombatId;
            this.X = X;
            this.Y = Y;
            this.Origin = Origin;
            this.WanderIntervalSecs = WanderIntervalSecs;
        }

        /// <summary>
        /// Gives an empty Mobs list and a null Origin; Read uses this constructor to get an
        /// instance before any field is filled from the stream.
        /// </summary>
        public MobGroup()
        {
            Mobs = new();
            Origin = null;
        }

        /// <summary>
        /// Hands back a fresh BSATN struct, boxed as object, so callers that only know the
        /// interface can reach this type's reader and writer.
        /// </summary>
        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public override string ToString() => $"MobGroup {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, Mobs = {SpacetimeDB.BSATN.StringUtil.GenericToString(Mobs)}, InCombat = {SpacetimeDB.BSATN.StringUtil.GenericToString(InCombat)}, MapId = {SpacetimeDB.BSATN.StringUtil.GenericToString(MapId)}, CurrentCombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CurrentCombatId)}, X = {SpacetimeDB.BSATN.StringUtil.GenericToString(X)}, Y = {SpacetimeDB.BSATN.StringUtil.GenericToString(Y)}, Origin = {SpacetimeDB.BSATN.StringUtil.GenericToString(Origin)}, WanderIntervalSecs = {SpacetimeDB.BSATN.StringUtil.GenericToString(WanderIntervalSecs)} }}";

        /// <summary>
        /// Hashes each field and XORs the results together; null Mobs and null Origin each
        /// contribute 0.
        /// </summary>
        public override int GetHashCode()
        {
            var mobsHash = 0;
            if (Mobs != null)
            {
                // HashCode.Add mixes in order, so the lists [1,2] and [2,1] normally give
                // different hashes, matching the order-sensitive compare in Equals.
                var hash = new System.HashCode();
                foreach (var mob in Mobs)
                {
                    hash.Add(mob.GetHashCode());
                }
                mobsHash = hash.ToHashCode();
            }
            var originHash = Origin == null ? 0 : Origin.GetHashCode();
            return Id.GetHashCode()
                ^ mobsHash
                ^ InCombat.GetHashCode()
                ^ MapId.GetHashCode()
                ^ CurrentCombatId.GetHashCode()
                ^ X.GetHashCode()
                ^ Y.GetHashCode()
                ^ originHash
                ^ WanderIntervalSecs.GetHashCode();
        }

        public bool Equals(MobGroup that)
        {
            if (that is null)
            {
                return false;
            }
            var mobsEqual = true;
            // If either list is null, the lists count as equal only when both are null:
            // ReferenceEquals(null, null) is true, while null against an empty list is false.
            if (Mobs == null || that.Mobs == null)
            {
                mobsEqual = ReferenceEquals(Mobs, that.Mobs);
            }
            else if (Mobs.Count != that.Mobs.Count)
            {
                mobsEqual = false;
            }
            else
            {
                // Compares by position and stops at the first mismatch, so [3,5] and [5,3] are
                // unequal even though they hold the same ids.
                for (var i = 0; i < Mobs.Count; i++)
                {
                    if (!Mobs[i].Equals(that.Mobs[i]))
                    {
                        mobsEqual = false;
                        break;
                    }
                }
            }
            // A null Origin equals only a null Origin; otherwise record equality applies, which
            // also checks the variant type.
            var originEqual = Origin == null ? that.Origin == null : Origin.Equals(that.Origin);
            // Uses non-short-circuit & so every field is compared; the result is the same as with
            // &&.
            return Id.Equals(that.Id)
                & mobsEqual
                & InCombat.Equals(that.InCombat)
                & MapId.Equals(that.MapId)
                & System.Nullable.Equals(CurrentCombatId, that.CurrentCombatId)
                & X.Equals(that.X)
                & Y.Equals(that.Y)
                & originEqual
                & WanderIntervalSecs.Equals(that.WanderIntervalSecs);
        }

        /// <summary>
        /// Returns false for null or for any object that is not a MobGroup.
        /// </summary>
        public override bool Equals(object that) => that is MobGroup other && Equals(other);

        public static bool operator ==(MobGroup this_, MobGroup that)
        {
            // If either side is null, object.Equals yields true only when both are null, so Equals
            // is never called on a null receiver.
            if (this_ is null || that is null)
            {
                return object.Equals(this_, that);
            }
            return this_.Equals(that);
        }

        public static bool operator !=(MobGroup this_, MobGroup that)
        {
            if (this_ is null || that is null)
            {
                return !object.Equals(this_, that);
            }
            return !this_.Equals(that);
        }

        public readonly struct BSATN : SpacetimeDB.BSATN.IReadWrite<MobGroup>
        {
            /// <summary>
            /// Static, shared per-field readers and writers; GetAlgebraicType asks each one for its
            /// field's type.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.U32 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.List<uint, SpacetimeDB.BSATN.U32> MobsRW = new();
            internal static readonly SpacetimeDB.BSATN.Bool InCombatRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 MapIdRW = new();
            /// <summary>
            /// ValueOption wraps U64, which is how the nullable CurrentCombatId is encoded as an
            /// optional value.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.ValueOption<ulong, SpacetimeDB.BSATN.U64> CurrentCombatIdRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 XRW = new();
            internal static readonly SpacetimeDB.BSATN.I32 YRW = new();
            internal static readonly Types.MobGroupOrigin.BSATN OriginRW = new();
            internal static readonly SpacetimeDB.BSATN.U64 WanderIntervalSecsRW = new();

            public MobGroup Read(System.IO.BinaryReader reader)
            {
                var ret = new MobGroup();
                ret.ReadFields(reader);
                return ret;
            }

            public void Write(System.IO.BinaryWriter writer, MobGroup value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Registers MobGroup with the registrar as a product whose elements take their names
            /// from the C# field names through nameof, in declaration order, and returns the Ref
            /// the registrar gives back.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<MobGroup>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new(nameof(Mobs), MobsRW.GetAlgebraicType(registrar)),
                new(nameof(InCombat), InCombatRW.GetAlgebraicType(registrar)),
                new(nameof(MapId), MapIdRW.GetAlgebraicType(registrar)),
                new(nameof(CurrentCombatId), CurrentCombatIdRW.GetAlgebraicType(registrar)),
                new(nameof(X), XRW.GetAlgebraicType(registrar)),
                new(nameof(Y), YRW.GetAlgebraicType(registrar)),
                new(nameof(Origin), OriginRW.GetAlgebraicType(registrar)),
                new(nameof(WanderIntervalSecs), WanderIntervalSecsRW.GetAlgebraicType(registrar))
            }
            ));

            /// <summary>
            /// Explicit interface form that forwards to the public method, returning its Ref as the
            /// wider AlgebraicType.
            /// </summary>
            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<MobGroup>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }
    }
}
