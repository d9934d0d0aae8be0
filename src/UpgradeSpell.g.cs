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
        public sealed partial class UpgradeSpell : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<UpgradeSpell>
        {
            [DataMember(Name = "character_id")]
            public uint CharacterId;
            [DataMember(Name = "spell_id")]
            public uint SpellId;

            public UpgradeSpell(
                uint CharacterId,
                uint SpellId
            )
            {
                this.CharacterId = CharacterId;
                this.SpellId = SpellId;
            }

            public UpgradeSpell()
            {
            }

            string IReducerArgs.ReducerName => "upgrade_spell";
            object IStructuralReadWrite.GetSerializer() => new BSATN();
            public readonly struct BSATN : IReadWrite<UpgradeSpell>
            {
                internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 SpellIdRW = new();

                public UpgradeSpell Read(BinaryReader reader)
                {
                    var result = new UpgradeSpell();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, UpgradeSpell value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<UpgradeSpell>(_ => new AlgebraicType.Product(new AggregateElement[]
                {
                    new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                    new(nameof(SpellId), SpellIdRW.GetAlgebraicType(registrar)),
                }));

                AlgebraicType IReadWrite<UpgradeSpell>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }

            public override string ToString() => $"UpgradeSpell {{ CharacterId = {CharacterId}, SpellId = {SpellId} }}";

            public override int GetHashCode()
            {
                var CharacterIdHash = CharacterId.GetHashCode();
                var SpellIdHash = SpellId.GetHashCode();
                return CharacterIdHash ^ SpellIdHash;
            }

            public bool Equals(UpgradeSpell that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                var CharacterIdEqual = CharacterId.Equals(that.CharacterId);
                var SpellIdEqual = SpellId.Equals(that.SpellId);
                return CharacterIdEqual && SpellIdEqual;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as UpgradeSpell;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(UpgradeSpell this_, UpgradeSpell that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(UpgradeSpell this_, UpgradeSpell that)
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
