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
        public sealed partial class UseDoor : Reducer, IReducerArgs, IStructuralReadWrite, IEquatable<UseDoor>
        {
            [DataMember(Name = "character_id")]
            public uint CharacterId;
            [DataMember(Name = "door_id")]
            public uint DoorId;

            public UseDoor(
                uint CharacterId,
                uint DoorId
            )
            {
                this.CharacterId = CharacterId;
                this.DoorId = DoorId;
            }

            public UseDoor()
            {
            }

            string IReducerArgs.ReducerName => "use_door";
            object IStructuralReadWrite.GetSerializer() => new BSATN();
            public readonly struct BSATN : IReadWrite<UseDoor>
            {
                internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 DoorIdRW = new();

                public UseDoor Read(BinaryReader reader)
                {
                    var result = new UseDoor();
                    result.ReadFields(reader);
                    return result;
                }

                public void Write(BinaryWriter writer, UseDoor value)
                {
                    value.WriteFields(writer);
                }

                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<UseDoor>(_ => new AlgebraicType.Product(new AggregateElement[]
                {
                    new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                    new(nameof(DoorId), DoorIdRW.GetAlgebraicType(registrar)),
                }));

                AlgebraicType IReadWrite<UseDoor>.GetAlgebraicType(ITypeRegistrar registrar) => GetAlgebraicType(registrar);
            }

            public override string ToString() => $"UseDoor {{ CharacterId = {CharacterId}, DoorId = {DoorId} }}";

            public override int GetHashCode()
            {
                var CharacterIdHash = CharacterId.GetHashCode();
                var DoorIdHash = DoorId.GetHashCode();
                return CharacterIdHash ^ DoorIdHash;
            }

            public bool Equals(UseDoor that)
            {
                if (((object)that) == null)
                {
                    return false;
                }
                var CharacterIdEqual = CharacterId.Equals(that.CharacterId);
                var DoorIdEqual = DoorId.Equals(that.DoorId);
                return CharacterIdEqual && DoorIdEqual;
            }

            public override bool Equals(object that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as UseDoor;
                if (((object)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }

            public static bool operator ==(UseDoor this_, UseDoor that)
            {
                if (((object)this_) == null || ((object)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }

            public static bool operator !=(UseDoor this_, UseDoor that)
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
