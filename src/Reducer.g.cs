using System.Runtime.Serialization;
using SpacetimeDB;

#nullable enable

namespace SpacetimeDB.Types
{
    public abstract partial class Reducer
    {
        public sealed partial class EquipItem : Reducer, IReducerArgs
        {
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class ExchangeItemTest : Reducer, IReducerArgs
        {
            [DataMember(Name = "source_character_id")]
            public uint SourceCharacterId;

            [DataMember(Name = "target_character_id")]
            public uint TargetCharacterId;

            [DataMember(Name = "inventory_item_id")]
            public uint InventoryItemId;

            [DataMember(Name = "quantity")]
            public uint Quantity;

            public ExchangeItemTest(
                uint SourceCharacterId,
                uint TargetCharacterId,
                uint InventoryItemId,
                uint Quantity
            )
            {
                this.SourceCharacterId = SourceCharacterId;
                this.TargetCharacterId = TargetCharacterId;
                this.InventoryItemId = InventoryItemId;
                this.Quantity = Quantity;
            }

            public ExchangeItemTest()
            {
            }

            string IReducerArgs.ReducerName => "exchange_item_test";
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class GrantExperience : Reducer, IReducerArgs
        {
            [DataMember(Name = "character_name")]
            public string CharacterName;

            [DataMember(Name = "amount")]
            public ulong Amount;

            public GrantExperience(string CharacterName, ulong Amount)
            {
                this.CharacterName = CharacterName;
                this.Amount = Amount;
            }

            public GrantExperience()
            {
                this.CharacterName = "";
            }

            string IReducerArgs.ReducerName => "grant_experience";
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class InitCombatFromMobGroup : Reducer, IReducerArgs
        {
            [DataMember(Name = "mob_group_id")]
            public uint MobGroupId;

            public InitCombatFromMobGroup(uint MobGroupId)
            {
                this.MobGroupId = MobGroupId;
            }

            public InitCombatFromMobGroup()
            {
            }

            string IReducerArgs.ReducerName => "init_combat_from_mob_group";
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class InitDuelCombat : Reducer, IReducerArgs
        {
            [DataMember(Name = "challenger_name")]
            public string ChallengerName;

            [DataMember(Name = "opponent_name")]
            public string OpponentName;

            public InitDuelCombat(string ChallengerName, string OpponentName)
            {
                this.ChallengerName = ChallengerName;
                this.OpponentName = OpponentName;
            }

            public InitDuelCombat()
            {
                this.ChallengerName = "";
                this.OpponentName = "";
            }

            string IReducerArgs.ReducerName => "init_duel_combat";
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class InitTestCombat : Reducer, IReducerArgs
        {
            [DataMember(Name = "character_name")]
            public string CharacterName;

            public InitTestCombat(string CharacterName)
            {
                this.CharacterName = CharacterName;
            }

            public InitTestCombat()
            {
                this.CharacterName = "";
            }

            string IReducerArgs.ReducerName => "init_test_combat";
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class InteractWithObject : Reducer, IReducerArgs
        {
            [DataMember(Name = "object_id")]
            public uint ObjectId;

            public InteractWithObject(uint ObjectId)
            {
                this.ObjectId = ObjectId;
            }

            public InteractWithObject()
            {
            }

            string IReducerArgs.ReducerName => "interact_with_object";
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class InviteToParty : Reducer, IReducerArgs
        {
            [DataMember(Name = "inviter_character_id")]
            public uint InviterCharacterId;

            [DataMember(Name = "invitee_character_id")]
            public uint InviteeCharacterId;

            public InviteToParty(uint InviterCharacterId, uint InviteeCharacterId)
            {
                this.InviterCharacterId = InviterCharacterId;
                this.InviteeCharacterId = InviteeCharacterId;
            }

            public InviteToParty()
            {
            }

            string IReducerArgs.ReducerName => "invite_to_party";
        }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class KickFromCombat : Reducer, IReducerArgs
        {
            [DataMember(Name = "character_id")]
            public uint CharacterId;

            [DataMember(Name = "target_character_id")]
            public uint TargetCharacterId;

            [DataMember(Name = "combat_id")]
            public ulong CombatId;
        }
    }
}
