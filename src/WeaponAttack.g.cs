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
        public sealed partial class WeaponAttack : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<WeaponAttack>
        {
            [DataMember(Name = "target_entity_id")]
            public ulong TargetEntityId;

            public WeaponAttack(
                ulong TargetEntityId
            )
            {
                this.TargetEntityId = TargetEntityId;
            }

            public WeaponAttack()
            {
            }

            string IReducerArgs.ReducerName => "weapon_attack";
            object IStructuralReadWrite.GetSerializer() => new BSATN();
            public readonly struct BSATN : IReadWrite<WeaponAttack>
            {
                internal static readonly SpacetimeDB.BSATN.U64 TargetEntityIdRW = new();

                public WeaponAttack Read(BinaryReader reader)
                {
                    var result = new WeaponAttack();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, WeaponAttack value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<WeaponAttack>(_ => new AlgebraicType.Product(new AggregateElement[]
                {
                    new(nameof(TargetEntityId), TargetEntityIdRW.GetAlgebraicType(registrar)),
                }));

                AlgebraicType IReadWrite<WeaponAttack>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }

            public override string ToString() => $"WeaponAttack {{ TargetEntityId = {TargetEntityId} }}";

            public override int GetHashCode()
            {
                return TargetEntityId.GetHashCode();
            }

            public bool Equals(WeaponAttack that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                return TargetEntityId.Equals(that.TargetEntityId);
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as WeaponAttack;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(WeaponAttack this_, WeaponAttack that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(WeaponAttack this_, WeaponAttack that)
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
