namespace SpacetimeDB.Types
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.IO;
    using global::System.Runtime.Serialization;
    using global::SpacetimeDB.BSATN;
    using global::SpacetimeDB.ClientApi;
    
    public abstract partial class Reducer
    {
        [DataContract]
        [Type]
        public sealed partial class UnlockCombat : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<UnlockCombat>
        {
            [DataMember(Name = "character_id")]
            public uint CharacterId;
            [DataMember(Name = "combat_id")]
            public ulong CombatId;

            public UnlockCombat(
                uint CharacterId,
                ulong CombatId
            )
            {
                this.CharacterId = CharacterId;
                this.CombatId = CombatId;
            }

            public UnlockCombat()
            {
            }

            string IReducerArgs.ReducerName => "unlock_combat";
            object IStructuralReadWrite.GetSerializer() => new BSATN();
            public readonly struct BSATN : IReadWrite<UnlockCombat>
            {
                internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();

                public UnlockCombat Read(BinaryReader reader)
                {
                    var result = new UnlockCombat();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, UnlockCombat value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<UnlockCombat>(_ => new AlgebraicType.Product(new AggregateElement[]
                {
                    new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                    new(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                }));

                AlgebraicType IReadWrite<UnlockCombat>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }

            public override string ToString() => $"UnlockCombat {{ CharacterId = {CharacterId}, CombatId = {CombatId} }}";

            public override int GetHashCode()
            {
                var CharacterIdHash = CharacterId.GetHashCode();
                var CombatIdHash = CombatId.GetHashCode();
                return CharacterIdHash ^ CombatIdHash;
            }

            public bool Equals(UnlockCombat that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                var CharacterIdEqual = CharacterId.Equals(that.CharacterId);
                var CombatIdEqual = CombatId.Equals(that.CombatId);
                return CharacterIdEqual && CombatIdEqual;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as UnlockCombat;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(UnlockCombat this_, UnlockCombat that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(UnlockCombat this_, UnlockCombat that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
        }
    }
}
