/*
 * Defines the argument records for eight reducers, from kicking a character out of combat to
 * moving a character along a path, each nested in the abstract Reducer class and naming its
 * reducer through IReducerArgs.ReducerName. Every record gives value equality over its fields and
 * a ToString built with StringUtil.GenericToString. Each also has a nested BSATN struct, which
 * GetSerializer hands out as a plain object. That struct reads by creating an empty record and
 * calling ReadFields on it, writes by calling WriteFields on the given value, and registers a
 * product type listing the fields in a fixed order. MarkReady and Mount carry no fields, so they
 * read and write nothing and all their instances compare equal.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SpacetimeDB;
using SpacetimeDB.BSATN;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class KickFromCombat : Reducer, IReducerArgs, IStructuralReadWrite, System.IEquatable<KickFromCombat>
        {
            /// <summary>
            /// Stores the three ids exactly as given; no range check is made, so zero or any other
            /// unsigned value is accepted.
            /// </summary>
            public KickFromCombat(
                uint CharacterId,
                uint TargetCharacterId,
                ulong CombatId
            )
            {
                this.CharacterId = CharacterId;
                this.TargetCharacterId = TargetCharacterId;
                this.CombatId = CombatId;
            }
            
            /// <summary>
            /// Used by BSATN.Read to get an empty record, which ReadFields then fills; until that
            /// happens the ids keep their default values.
            /// </summary>
            public KickFromCombat()
            {
            }
            
            /// <summary>
            /// Explicit interface member, so the reducer name is reachable only through an
            /// IReducerArgs reference, not on the class itself.
            /// </summary>
            string IReducerArgs.ReducerName => "kick_from_combat";
            /// <summary>
            /// Returns a new BSATN struct boxed as object; callers cast it back to
            /// IReadWrite&lt;KickFromCombat&gt;, and because the struct has only static fields,
            /// every copy behaves the same.
            /// </summary>
            object IStructuralReadWrite.GetSerializer() => new BSATN();
            public override string ToString() => $"KickFromCombat {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, TargetCharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetCharacterId)}, CombatId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CombatId)} }}";
            /// <summary>
            /// XOR of the three hashes; uint hashes to its own value and ulong to its low half XOR
            /// its high half, so CharacterId 3, TargetCharacterId 5, CombatId 6 gives 3^5^6 = 0,
            /// and swapping the two character ids leaves the hash unchanged while Equals reports
            /// false.
            /// </summary>
            public override int GetHashCode()
            {
                var characterIdHash = CharacterId.GetHashCode();
                var targetCharacterIdHash = TargetCharacterId.GetHashCode();
                var combatIdHash = CombatId.GetHashCode();
                return characterIdHash ^ targetCharacterIdHash ^ combatIdHash;
            }
            
            /// <summary>
            /// All three comparisons are computed before combining them; a null argument yields
            /// false instead of throwing.
            /// </summary>
            public bool Equals(KickFromCombat that)
            {
                // The cast to object makes this a plain reference null check that bypasses the
                // overloaded == operator defined below.
                if (((object?)that) == null)
                {
                    return false;
                }
                var characterIdEqual = CharacterId.Equals(that.CharacterId);
                var targetCharacterIdEqual = TargetCharacterId.Equals(that.TargetCharacterId);
                var combatIdEqual = CombatId.Equals(that.CombatId);
                return characterIdEqual && targetCharacterIdEqual && combatIdEqual;
            }
            
            /// <summary>
            /// The class is sealed, so the as cast succeeds only for a KickFromCombat; any other
            /// object, including another Reducer case, compares unequal.
            /// </summary>
            public override bool Equals(object? that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as KickFromCombat;
                if (((object?)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }
            
            /// <summary>
            /// If either side is null, object.Equals is true only when both are null, so null ==
            /// null is true and null == instance is false; otherwise the field comparison decides.
            /// </summary>
            public static bool operator ==(KickFromCombat this_, KickFromCombat that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            
            /// <summary>
            /// Exact negation of ==, including the null cases.
            /// </summary>
            public static bool operator !=(KickFromCombat this_, KickFromCombat that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            
            /// <summary>
            /// Stateless serializer: the static readers describe two unsigned 32-bit fields and one
            /// unsigned 64-bit field.
            /// </summary>
            public readonly struct BSATN : IReadWrite<KickFromCombat>
            {
                internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 TargetCharacterIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U64 CombatIdRW = new();
                
                /// <summary>
                /// Builds the record with the parameterless constructor, then lets ReadFields
                /// populate it from the reader.
                /// </summary>
                public KickFromCombat Read(System.IO.BinaryReader reader)
                {
                    var result = new KickFromCombat();
                    result.ReadFields(reader);
                    return result;
                }
                
                /// <summary>
                /// Delegates entirely to WriteFields, so a null value throws NullReferenceException
                /// at that call.
                /// </summary>
                public void Write(System.IO.BinaryWriter writer, KickFromCombat value)
                {
                    value.WriteFields(writer);
                }
                
                /// <summary>
                /// Registers a product of three elements named with nameof, so the element names
                /// are the C# identifiers such as CharacterId; the factory ignores its argument and
                /// asks each field reader for its type through the same registrar.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<Reducer.KickFromCombat>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                    new(nameof(TargetCharacterId), TargetCharacterIdRW.GetAlgebraicType(registrar)),
                    new(nameof(CombatId), CombatIdRW.GetAlgebraicType(registrar)),
                }));
                
                /// <summary>
                /// Forwards to the public overload, so interface callers receive the registered Ref
                /// as an AlgebraicType rather than the product itself.
                /// </summary>
                AlgebraicType IReadWrite<KickFromCombat>.GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return GetAlgebraicType(registrar);
                }
            }
        }
        
        [Type]
        [DataContract]
        public sealed partial class KickPartyMember : Reducer, IReducerArgs, IStructuralReadWrite, System.IEquatable<KickPartyMember>
        {
            /// <summary>
            /// The DataMember name is the snake_case name seen by data-contract serializers; the
            /// BSATN registration below uses the C# field name instead.
            /// </summary>
            [DataMember(Name = "leader_character_id")]
            public uint LeaderCharacterId;
            [DataMember(Name = "target_character_id")]
            public uint TargetCharacterId;
            
            /// <summary>
            /// Stores both ids unchecked; leader and target may even be the same id.
            /// </summary>
            public KickPartyMember(
                uint LeaderCharacterId,
                uint TargetCharacterId
            )
            {
                this.LeaderCharacterId = LeaderCharacterId;
                this.TargetCharacterId = TargetCharacterId;
            }
            
            /// <summary>
            /// Empty record for BSATN.Read; both ids stay zero until ReadFields runs.
            /// </summary>
            public KickPartyMember()
            {
            }
            
            /// <summary>
            /// Name of the reducer these two ids are sent to, exposed only through IReducerArgs.
            /// </summary>
            string IReducerArgs.ReducerName => "kick_party_member";
            object IStructuralReadWrite.GetSerializer() => new BSATN();
            public override string ToString() => $"KickPartyMember {{ LeaderCharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(LeaderCharacterId)}, TargetCharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(TargetCharacterId)} }}";
            /// <summary>
            /// Both ids hash to their own values, so leader 7 with target 7 hashes to 0, and leader
            /// 1/target 2 and leader 2/target 1 both hash to 3.
            /// </summary>
            public override int GetHashCode()
            {
                var leaderCharacterIdHash = LeaderCharacterId.GetHashCode();
                var targetCharacterIdHash = TargetCharacterId.GetHashCode();
                return leaderCharacterIdHash ^ targetCharacterIdHash;
            }
            
            /// <summary>
            /// Equal only when both leader and target ids match; a null argument gives false.
            /// </summary>
            public bool Equals(KickPartyMember that)
            {
                if (((object?)that) == null)
                {
                    return false;
                }
                var leaderCharacterIdEqual = LeaderCharacterId.Equals(that.LeaderCharacterId);
                var targetCharacterIdEqual = TargetCharacterId.Equals(that.TargetCharacterId);
                return leaderCharacterIdEqual && targetCharacterIdEqual;
            }
            
            /// <summary>
            /// Non-null objects of other types fail the as cast and compare unequal.
            /// </summary>
            public override bool Equals(object? that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as KickPartyMember;
                if (((object?)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }
            
            /// <summary>
            /// Null on either side falls back to object.Equals, which is true only for two nulls.
            /// </summary>
            public static bool operator ==(KickPartyMember this_, KickPartyMember that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            
            public static bool operator !=(KickPartyMember this_, KickPartyMember that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            
            /// <summary>
            /// Readers for the two unsigned 32-bit fields, shared by every instance of the struct.
            /// </summary>
            public readonly struct BSATN : IReadWrite<KickPartyMember>
            {
                internal static readonly SpacetimeDB.BSATN.U32 LeaderCharacterIdRW = new();
                internal static readonly SpacetimeDB.BSATN.U32 TargetCharacterIdRW = new();
                
                /// <summary>
                /// Parameterless construction followed by ReadFields, in that order.
                /// </summary>
                public KickPartyMember Read(System.IO.BinaryReader reader)
                {
                    var result = new KickPartyMember();
                    result.ReadFields(reader);
                    return result;
                }
                
                /// <summary>
                /// A null value throws NullReferenceException when WriteFields is called.
                /// </summary>
                public void Write(System.IO.BinaryWriter writer, KickPartyMember value)
                {
                    value.WriteFields(writer);
                }
                
                /// <summary>
                /// Two-element product, leader first then target, named by the C# field names.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<Reducer.KickPartyMember>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new(nameof(LeaderCharacterId), LeaderCharacterIdRW.GetAlgebraicType(registrar)),
                    new(nameof(TargetCharacterId), TargetCharacterIdRW.GetAlgebraicType(registrar)),
                }));
                
                AlgebraicType IReadWrite<KickPartyMember>.GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return GetAlgebraicType(registrar);
                }
            }
        }
        
        [Type]
        [DataContract]
        public sealed partial class KillCombatEntity : Reducer, IReducerArgs, IStructuralReadWrite, System.IEquatable<KillCombatEntity>
        {
            /// <summary>
            /// A 64-bit unsigned id, unlike the 32-bit character and item ids elsewhere in this
            /// class.
            /// </summary>
            [DataMember(Name = "entity_id")]
            public ulong EntityId;
            
            /// <summary>
            /// Accepts any ulong, including zero.
            /// </summary>
            public KillCombatEntity(
                ulong EntityId
            )
            {
                this.EntityId = EntityId;
            }
            
            public KillCombatEntity()
            {
            }
            
            /// <summary>
            /// Reducer name reachable through IReducerArgs only.
            /// </summary>
            string IReducerArgs.ReducerName => "kill_combat_entity";
            object IStructuralReadWrite.GetSerializer() => new BSATN();
            public override string ToString() => $"KillCombatEntity {{ EntityId = {SpacetimeDB.BSATN.StringUtil.GenericToString(EntityId)} }}";
            /// <summary>
            /// ulong hashes as its low 32 bits XOR its high 32 bits, so 0x1_0000_0001 hashes to 1^1
            /// = 0, the same as EntityId 0.
            /// </summary>
            public override int GetHashCode()
            {
                return EntityId.GetHashCode();
            }
            
            /// <summary>
            /// Equality is just EntityId equality; null gives false.
            /// </summary>
            public bool Equals(KillCombatEntity that)
            {
                if (((object?)that) == null)
                {
                    return false;
                }
                return EntityId.Equals(that.EntityId);
            }
            
            /// <summary>
            /// Objects of other types fail the as cast and compare unequal.
            /// </summary>
            public override bool Equals(object? that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as KillCombatEntity;
                if (((object?)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }
            
            /// <summary>
            /// Two nulls are equal; one null is never equal to an instance.
            /// </summary>
            public static bool operator ==(KillCombatEntity this_, KillCombatEntity that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            
            public static bool operator !=(KillCombatEntity this_, KillCombatEntity that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            
            /// <summary>
            /// Single U64 reader used for the type description.
            /// </summary>
            public readonly struct BSATN : IReadWrite<KillCombatEntity>
            {
                internal static readonly SpacetimeDB.BSATN.U64 EntityIdRW = new();
                
                /// <summary>
                /// Reads through ReadFields on a freshly built record.
                /// </summary>
                public KillCombatEntity Read(System.IO.BinaryReader reader)
                {
                    var result = new KillCombatEntity();
                    result.ReadFields(reader);
                    return result;
                }
                
                /// <summary>
                /// Requires a non-null value, since WriteFields is called on it directly.
                /// </summary>
                public void Write(System.IO.BinaryWriter writer, KillCombatEntity value)
                {
                    value.WriteFields(writer);
                }
                
                /// <summary>
                /// One-element product named EntityId.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<Reducer.KillCombatEntity>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new(nameof(EntityId), EntityIdRW.GetAlgebraicType(registrar)),
                }));
                
                AlgebraicType IReadWrite<KillCombatEntity>.GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return GetAlgebraicType(registrar);
                }
            }
        }
        
        [Type]
        [DataContract]
        public sealed partial class LearnSpellFromItem : Reducer, IReducerArgs, IStructuralReadWrite, System.IEquatable<LearnSpellFromItem>
        {
            /// <summary>
            /// Item id as an unsigned 32-bit value; no check ties it to an existing item here.
            /// </summary>
            [DataMember(Name = "inventory_item_id")]
            public uint InventoryItemId;
            
            /// <summary>
            /// Stores the id unchecked.
            /// </summary>
            public LearnSpellFromItem(
                uint InventoryItemId
            )
            {
                this.InventoryItemId = InventoryItemId;
            }
            
            public LearnSpellFromItem()
            {
            }
            
            /// <summary>
            /// Reducer name exposed only through IReducerArgs.
            /// </summary>
            string IReducerArgs.ReducerName => "learn_spell_from_item";
            object IStructuralReadWrite.GetSerializer() => new BSATN();
            public override string ToString() => $"LearnSpellFromItem {{ InventoryItemId = {SpacetimeDB.BSATN.StringUtil.GenericToString(InventoryItemId)} }}";
            /// <summary>
            /// uint hashes to its own bits, so 42 hashes to 42 and 4294967295 hashes to -1.
            /// </summary>
            public override int GetHashCode()
            {
                return InventoryItemId.GetHashCode();
            }
            
            /// <summary>
            /// Same id means equal; null gives false.
            /// </summary>
            public bool Equals(LearnSpellFromItem that)
            {
                if (((object?)that) == null)
                {
                    return false;
                }
                return InventoryItemId.Equals(that.InventoryItemId);
            }
            
            /// <summary>
            /// Non-LearnSpellFromItem objects compare unequal.
            /// </summary>
            public override bool Equals(object? that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as LearnSpellFromItem;
                if (((object?)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }
            
            /// <summary>
            /// Null on either side defers to object.Equals.
            /// </summary>
            public static bool operator ==(LearnSpellFromItem this_, LearnSpellFromItem that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            
            public static bool operator !=(LearnSpellFromItem this_, LearnSpellFromItem that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            
            /// <summary>
            /// Single U32 reader for the item id.
            /// </summary>
            public readonly struct BSATN : IReadWrite<LearnSpellFromItem>
            {
                internal static readonly SpacetimeDB.BSATN.U32 InventoryItemIdRW = new();
                
                /// <summary>
                /// Empty record first, then ReadFields fills it.
                /// </summary>
                public LearnSpellFromItem Read(System.IO.BinaryReader reader)
                {
                    var result = new LearnSpellFromItem();
                    result.ReadFields(reader);
                    return result;
                }
                
                /// <summary>
                /// WriteFields on a null value throws NullReferenceException.
                /// </summary>
                public void Write(System.IO.BinaryWriter writer, LearnSpellFromItem value)
                {
                    value.WriteFields(writer);
                }
                
                /// <summary>
                /// One-element product named InventoryItemId.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<Reducer.LearnSpellFromItem>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new(nameof(InventoryItemId), InventoryItemIdRW.GetAlgebraicType(registrar)),
                }));
                
                AlgebraicType IReadWrite<LearnSpellFromItem>.GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return GetAlgebraicType(registrar);
                }
            }
        }
        
        [Type]
        [DataContract]
        public sealed partial class LeaveParty : Reducer, IReducerArgs, IStructuralReadWrite, System.IEquatable<LeaveParty>
        {
            /// <summary>
            /// Id of the character the leave_party reducer acts on.
            /// </summary>
            [DataMember(Name = "character_id")]
            public uint CharacterId;
            
            /// <summary>
            /// Stores the id unchecked.
            /// </summary>
            public LeaveParty(
                uint CharacterId
            )
            {
                this.CharacterId = CharacterId;
            }
            
            public LeaveParty()
            {
            }
            
            /// <summary>
            /// Reducer name exposed only through IReducerArgs.
            /// </summary>
            string IReducerArgs.ReducerName => "leave_party";
            object IStructuralReadWrite.GetSerializer() => new BSATN();
            public override string ToString() => $"LeaveParty {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)} }}";
            /// <summary>
            /// Hash is the id itself, so it is identical for equal records as Equals requires.
            /// </summary>
            public override int GetHashCode()
            {
                return CharacterId.GetHashCode();
            }
            
            /// <summary>
            /// Same id means equal; null gives false.
            /// </summary>
            public bool Equals(LeaveParty that)
            {
                if (((object?)that) == null)
                {
                    return false;
                }
                return CharacterId.Equals(that.CharacterId);
            }
            
            /// <summary>
            /// Other types fail the as cast and compare unequal.
            /// </summary>
            public override bool Equals(object? that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as LeaveParty;
                if (((object?)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }
            
            /// <summary>
            /// Two nulls compare equal; a null and an instance do not.
            /// </summary>
            public static bool operator ==(LeaveParty this_, LeaveParty that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            
            public static bool operator !=(LeaveParty this_, LeaveParty that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            
            /// <summary>
            /// Single U32 reader for the character id.
            /// </summary>
            public readonly struct BSATN : IReadWrite<LeaveParty>
            {
                internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
                
                /// <summary>
                /// Parameterless construction, then ReadFields.
                /// </summary>
                public LeaveParty Read(System.IO.BinaryReader reader)
                {
                    var result = new LeaveParty();
                    result.ReadFields(reader);
                    return result;
                }
                
                /// <summary>
                /// The value must be non-null, since WriteFields is called on it.
                /// </summary>
                public void Write(System.IO.BinaryWriter writer, LeaveParty value)
                {
                    value.WriteFields(writer);
                }
                
                /// <summary>
                /// One-element product named CharacterId.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<Reducer.LeaveParty>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                }));
                
                AlgebraicType IReadWrite<LeaveParty>.GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return GetAlgebraicType(registrar);
                }
            }
        }
        
        /// <summary>
        /// Fieldless record; unlike the records above it is neither partial nor marked with the
        /// Type attribute, and it defines ReadFields and WriteFields itself.
        /// </summary>
        [DataContract]
        public sealed class MarkReady : Reducer, IReducerArgs, IStructuralReadWrite, System.IEquatable<MarkReady>
        {
            /// <summary>
            /// Name of the reducer invoked with no arguments.
            /// </summary>
            string IReducerArgs.ReducerName => "mark_ready";
            /// <summary>
            /// Consumes no bytes, so Read leaves the reader exactly where it was.
            /// </summary>
            public void ReadFields(System.IO.BinaryReader reader)
            {
            }
            
            /// <summary>
            /// Writes nothing, so a MarkReady payload is zero bytes long.
            /// </summary>
            public void WriteFields(System.IO.BinaryWriter writer)
            {
            }
            
            object IStructuralReadWrite.GetSerializer() => new BSATN();
            public override string ToString() => $"MarkReady {{  }}";
            /// <summary>
            /// Constant hash, consistent with every instance being equal.
            /// </summary>
            public override int GetHashCode()
            {
                return 0;
            }
            
            /// <summary>
            /// Any non-null MarkReady equals any other, since there are no fields to differ.
            /// </summary>
            public bool Equals(MarkReady that)
            {
                if (((object?)that) == null)
                {
                    return false;
                }
                return true;
            }
            
            public override bool Equals(object? that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as MarkReady;
                if (((object?)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }
            
            /// <summary>
            /// Two nulls or two instances are equal; only one null against an instance is unequal.
            /// </summary>
            public static bool operator ==(MarkReady this_, MarkReady that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            
            public static bool operator !=(MarkReady this_, MarkReady that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            
            /// <summary>
            /// Has no static readers because there are no fields to describe.
            /// </summary>
            public readonly struct BSATN : IReadWrite<MarkReady>
            {
                public MarkReady Read(System.IO.BinaryReader reader)
                {
                    var result = new MarkReady();
                    result.ReadFields(reader);
                    return result;
                }
                
                public void Write(System.IO.BinaryWriter writer, MarkReady value)
                {
                    value.WriteFields(writer);
                }
                
                /// <summary>
                /// Registers an empty product type with no elements.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<Reducer.MarkReady>(_ => new AlgebraicType.Product(new AggregateElement[] {
                }));
                
                /// <summary>
                /// Returns the registered Ref as an AlgebraicType for interface callers.
                /// </summary>
                AlgebraicType IReadWrite<MarkReady>.GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return GetAlgebraicType(registrar);
                }
            }
        }
        
        /// <summary>
        /// Fieldless record built the same way as MarkReady, sent under a different reducer name.
        /// </summary>
        [DataContract]
        public sealed class Mount : Reducer, IReducerArgs, IStructuralReadWrite, System.IEquatable<Mount>
        {
            /// <summary>
            /// Reducer name exposed only through IReducerArgs.
            /// </summary>
            string IReducerArgs.ReducerName => "mount";
            /// <summary>
            /// Reads nothing from the stream.
            /// </summary>
            public void ReadFields(System.IO.BinaryReader reader)
            {
            }
            
            /// <summary>
            /// Writes nothing; the payload is empty.
            /// </summary>
            public void WriteFields(System.IO.BinaryWriter writer)
            {
            }
            
            object IStructuralReadWrite.GetSerializer() => new BSATN();
            public override string ToString() => $"Mount {{  }}";
            /// <summary>
            /// Constant 0, matching the rule that all instances are equal.
            /// </summary>
            public override int GetHashCode()
            {
                return 0;
            }
            
            /// <summary>
            /// True for any non-null Mount.
            /// </summary>
            public bool Equals(Mount that)
            {
                if (((object?)that) == null)
                {
                    return false;
                }
                return true;
            }
            
            public override bool Equals(object? that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as Mount;
                if (((object?)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }
            
            /// <summary>
            /// Only a null compared with an instance yields false.
            /// </summary>
            public static bool operator ==(Mount this_, Mount that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            
            public static bool operator !=(Mount this_, Mount that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            
            /// <summary>
            /// No field readers are needed for an empty record.
            /// </summary>
            public readonly struct BSATN : IReadWrite<Mount>
            {
                /// <summary>
                /// ReadFields is empty, so this just returns a new Mount.
                /// </summary>
                public Mount Read(System.IO.BinaryReader reader)
                {
                    var result = new Mount();
                    result.ReadFields(reader);
                    return result;
                }
                
                public void Write(System.IO.BinaryWriter writer, Mount value)
                {
                    value.WriteFields(writer);
                }
                
                /// <summary>
                /// Empty product type, as for MarkReady.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<Reducer.Mount>(_ => new AlgebraicType.Product(new AggregateElement[] {
                }));
                
                /// <summary>
                /// Forwards to the public overload and returns its Ref.
                /// </summary>
                AlgebraicType IReadWrite<Mount>.GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return GetAlgebraicType(registrar);
                }
            }
        }
        
        [Type]
        [DataContract]
        public sealed partial class MoveCharacterAlongPath : Reducer, IReducerArgs, IStructuralReadWrite, System.IEquatable<MoveCharacterAlongPath>
        {
            /// <summary>
            /// Character whose movement the three path lists describe.
            /// </summary>
            [DataMember(Name = "character_id")]
            public uint CharacterId;
            /// <summary>
            /// PathX, PathY and PathZ are separate lists; Equals and GetHashCode treat each one
            /// independently, and no code here checks that their lengths match.
            /// </summary>
            [DataMember(Name = "path_x")]
            public System.Collections.Generic.List<int> PathX;
            [DataMember(Name = "path_y")]
            public System.Collections.Generic.List<int> PathY;
            [DataMember(Name = "path_z")]
            public System.Collections.Generic.List<int> PathZ;
            
            /// <summary>
            /// Keeps the caller's list references rather than copies, so later changes to those
            /// lists show through this record, its hash and its equality.
            /// </summary>
            public MoveCharacterAlongPath(
                uint CharacterId,
                System.Collections.Generic.List<int> PathX,
                System.Collections.Generic.List<int> PathY,
                System.Collections.Generic.List<int> PathZ
            )
            {
                this.CharacterId = CharacterId;
                this.PathX = PathX;
                this.PathY = PathY;
                this.PathZ = PathZ;
            }
            
            /// <summary>
            /// Gives a fresh record three empty lists instead of nulls before ReadFields runs.
            /// </summary>
            public MoveCharacterAlongPath()
            {
                PathX = new();
                PathY = new();
                PathZ = new();
            }
            
            /// <summary>
            /// Reducer name exposed only through IReducerArgs.
            /// </summary>
            string IReducerArgs.ReducerName => "move_character_along_path";
            object IStructuralReadWrite.GetSerializer() => new BSATN();
            /// <summary>
            /// GenericToString renders each list's contents, so long paths produce long strings.
            /// </summary>
            public override string ToString() => $"MoveCharacterAlongPath {{ CharacterId = {SpacetimeDB.BSATN.StringUtil.GenericToString(CharacterId)}, PathX = {SpacetimeDB.BSATN.StringUtil.GenericToString(PathX)}, PathY = {SpacetimeDB.BSATN.StringUtil.GenericToString(PathY)}, PathZ = {SpacetimeDB.BSATN.StringUtil.GenericToString(PathZ)} }}";
            /// <summary>
            /// Combines the id hash with one order-sensitive hash per list; System.HashCode is
            /// randomly seeded per process, so these values differ between runs and must not be
            /// stored.
            /// </summary>
            public override int GetHashCode()
            {
                var characterIdHash = CharacterId.GetHashCode();
                // A null list contributes 0; an empty list contributes the seeded hash of no
                // elements, which need not be 0.
                var pathXHash = 0;
                if (((object?)PathX) != null)
                {
                    // Adding elements in index order makes the result depend on order, so [1, 2]
                    // and [2, 1] normally hash differently.
                    var pathXHasher = new System.HashCode();
                    for (int i = 0; i < PathX.Count; i++)
                    {
                        var element = PathX[i];
                        var elementHash = element.GetHashCode();
                        pathXHasher.Add(elementHash);
                    }
                    pathXHash = pathXHasher.ToHashCode();
                }
                var pathYHash = 0;
                if (((object?)PathY) != null)
                {
                    var pathYHasher = new System.HashCode();
                    for (int i = 0; i < PathY.Count; i++)
                    {
                        var element = PathY[i];
                        var elementHash = element.GetHashCode();
                        pathYHasher.Add(elementHash);
                    }
                    pathYHash = pathYHasher.ToHashCode();
                }
                var pathZHash = 0;
                if (((object?)PathZ) != null)
                {
                    var pathZHasher = new System.HashCode();
                    for (int i = 0; i < PathZ.Count; i++)
                    {
                        var element = PathZ[i];
                        var elementHash = element.GetHashCode();
                        pathZHasher.Add(elementHash);
                    }
                    pathZHash = pathZHasher.ToHashCode();
                }
                // XOR lets equal parts cancel: if PathX and PathY hold the same values, their
                // hashes are equal and drop out, leaving only the id and PathZ hashes.
                return characterIdHash ^ pathXHash ^ pathYHash ^ pathZHash;
            }
            
            /// <summary>
            /// Compares the id and then each list in turn; a null argument gives false.
            /// </summary>
            public bool Equals(MoveCharacterAlongPath that)
            {
                if (((object?)that) == null)
                {
                    return false;
                }
                var characterIdEqual = CharacterId.Equals(that.CharacterId);
                var pathXEqual = true;
                // If either list is null, they are equal only when both are, so a null list never
                // equals an empty one.
                if (((object?)PathX) == null || ((object?)that.PathX) == null) {
                    pathXEqual = ((object?)PathX) == ((object?)that.PathX);
                } else if (PathX.Count != that.PathX.Count) {
                    pathXEqual = false;
                } else {
                    // Stops at the first differing index; [1, 2, 3] against [1, 2, 4] fails at
                    // index 2.
                    for (int i = 0; i < PathX.Count; i++)
                    {
                        var element = PathX[i];
                        var otherElement = that.PathX[i];
                        if (!element.Equals(otherElement))
                        {
                            pathXEqual = false;
                            break;
                        }
                    }
                }
                var pathYEqual = true;
                // Same null rule as PathX: both null is equal, one null is not.
                if (((object?)PathY) == null || ((object?)that.PathY) == null) {
                    pathYEqual = ((object?)PathY) == ((object?)that.PathY);
                } else if (PathY.Count != that.PathY.Count) {
                    pathYEqual = false;
                } else {
                    for (int i = 0; i < PathY.Count; i++)
                    {
                        var element = PathY[i];
                        var otherElement = that.PathY[i];
                        if (!element.Equals(otherElement))
                        {
                            pathYEqual = false;
                            break;
                        }
                    }
                }
                var pathZEqual = true;
                // Same null rule applied to PathZ.
                if (((object?)PathZ) == null || ((object?)that.PathZ) == null) {
                    pathZEqual = ((object?)PathZ) == ((object?)that.PathZ);
                } else if (PathZ.Count != that.PathZ.Count) {
                    pathZEqual = false;
                } else {
                    for (int i = 0; i < PathZ.Count; i++)
                    {
                        var element = PathZ[i];
                        var otherElement = that.PathZ[i];
                        if (!element.Equals(otherElement))
                        {
                            pathZEqual = false;
                            break;
                        }
                    }
                }
                // All four parts must match for the records to be equal.
                return characterIdEqual && pathXEqual && pathYEqual && pathZEqual;
            }
            
            /// <summary>
            /// Other types, including other Reducer cases, fail the as cast and compare unequal.
            /// </summary>
            public override bool Equals(object? that)
            {
                if (that == null)
                {
                    return false;
                }
                var that_ = that as MoveCharacterAlongPath;
                if (((object?)that_) == null)
                {
                    return false;
                }
                return Equals(that_);
            }
            
            /// <summary>
            /// Null on either side defers to object.Equals; otherwise the element-wise comparison
            /// decides.
            /// </summary>
            public static bool operator ==(MoveCharacterAlongPath this_, MoveCharacterAlongPath that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return object.Equals(this_, that);
                }
                return this_.Equals(that);
            }
            
            /// <summary>
            /// Exact negation of ==.
            /// </summary>
            public static bool operator !=(MoveCharacterAlongPath this_, MoveCharacterAlongPath that)
            {
                if (((object?)this_) == null || ((object?)that) == null)
                {
                    return !object.Equals(this_, that);
                }
                return !this_.Equals(that);
            }
            
            public readonly partial struct BSATN : IReadWrite<MoveCharacterAlongPath>
            {
                /// <summary>
                /// Reader for the unsigned 32-bit character id.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.U32 CharacterIdRW = new();
                /// <summary>
                /// Each list element is described as a signed 32-bit integer, so path coordinates
                /// may be negative.
                /// </summary>
                internal static readonly SpacetimeDB.BSATN.List<int, SpacetimeDB.BSATN.I32> PathXRW = new();
                internal static readonly SpacetimeDB.BSATN.List<int, SpacetimeDB.BSATN.I32> PathYRW = new();
                internal static readonly SpacetimeDB.BSATN.List<int, SpacetimeDB.BSATN.I32> PathZRW = new();
                
                /// <summary>
                /// The record begins with three empty lists, and ReadFields then fills in the
                /// fields.
                /// </summary>
                public MoveCharacterAlongPath Read(System.IO.BinaryReader reader)
                {
                    var result = new MoveCharacterAlongPath();
                    result.ReadFields(reader);
                    return result;
                }
                
                /// <summary>
                /// Delegates to WriteFields; a null value throws there.
                /// </summary>
                public void Write(System.IO.BinaryWriter writer, MoveCharacterAlongPath value)
                {
                    value.WriteFields(writer);
                }
                
                /// <summary>
                /// Four-element product in the order CharacterId, PathX, PathY, PathZ, each list
                /// typed through its List reader.
                /// </summary>
                public AlgebraicType.Ref GetAlgebraicType(ITypeRegistrar registrar) => registrar.RegisterType<Reducer.MoveCharacterAlongPath>(_ => new AlgebraicType.Product(new AggregateElement[] {
                    new(nameof(CharacterId), CharacterIdRW.GetAlgebraicType(registrar)),
                    new(nameof(PathX), PathXRW.GetAlgebraicType(registrar)),
                    new(nameof(PathY), PathYRW.GetAlgebraicType(registrar)),
                    new(nameof(PathZ), PathZRW.GetAlgebraicType(registrar)),
                }));
                
                /// <summary>
                /// Returns the registered Ref as an AlgebraicType for IReadWrite callers.
                /// </summary>
                AlgebraicType IReadWrite<MoveCharacterAlongPath>.GetAlgebraicType(ITypeRegistrar registrar)
                {
                    return GetAlgebraicType(registrar);
                }
            }
        }
        
    }
}
