/*
 * Defines one argument record per reducer call, each a sealed class nested in Reducer that also
 * implements IReducerArgs. Each record holds public fields marked with DataMember, whose Name
 * gives the snake_case key for that value, and supplies its reducer name through IReducerArgs.
 * Every record has a constructor that fills all its fields and a parameterless one that leaves
 * them at defaults. The repeated partial declarations of Reducer each add one case to the same
 * class.
 */
namespace SpacetimeDB.Types
{
    using System;
    using System.Runtime.Serialization;
    using System.Diagnostics.CodeAnalysis;
#pragma warning disable CS0219, CS8981
    public abstract partial class Reducer
    {
        /// <summary>
        /// Being private, this constructor lets only types nested in Reducer derive from it, so the
        /// set of cases stays limited to the nested classes declared here.
        /// </summary>
        private Reducer() { }

        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class AcceptDuelInvite : Reducer, IReducerArgs
        {
            /// <summary>
            /// The DataMember Name, not the C# field name, is the key used for this value, so
            /// renaming the field leaves the key unchanged while editing Name changes it.
            /// </summary>
            [DataMember(Name = "invite_id")]
            public uint InviteId;

            public AcceptDuelInvite(uint InviteId)
            {
                this.InviteId = InviteId;
            }

            /// <summary>
            /// A parameterless constructor lets code create the object first and set its fields
            /// afterwards; InviteId starts at 0.
            /// </summary>
            public AcceptDuelInvite()
            {
            }

            /// <summary>
            /// This is an explicit interface implementation, so ReducerName can only be read
            /// through an IReducerArgs reference, not through an AcceptDuelInvite variable.
            /// </summary>
            string IReducerArgs.ReducerName => "accept_duel_invite";
        }
    }

    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class AcceptPartyInvite : Reducer, IReducerArgs
        {
            [DataMember(Name = "character_id")]
            public uint CharacterId;
            /// <summary>
            /// This InviteId is a ulong, while AcceptDuelInvite uses a uint, so each record keeps
            /// its own field types and the two are not interchangeable.
            /// </summary>
            [DataMember(Name = "invite_id")]
            public ulong InviteId;

            public AcceptPartyInvite(uint CharacterId, ulong InviteId)
            {
                this.CharacterId = CharacterId;
                this.InviteId = InviteId;
            }

            public AcceptPartyInvite()
            {
            }

            string IReducerArgs.ReducerName => "accept_party_invite";
        }
    }

    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class AcceptQuest : Reducer, IReducerArgs
        {
            [DataMember(Name = "quest_id")]
            public uint QuestId;
            [DataMember(Name = "giver_npc_id")]
            public uint GiverNpcId;

            public AcceptQuest(uint QuestId, uint GiverNpcId)
            {
                this.QuestId = QuestId;
                this.GiverNpcId = GiverNpcId;
            }

            public AcceptQuest()
            {
            }

            string IReducerArgs.ReducerName => "accept_quest";
        }
    }

    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class AdminCommand : Reducer, IReducerArgs
        {
            [DataMember(Name = "raw")]
            public string Raw;

            public AdminCommand(string Raw)
            {
                this.Raw = Raw;
            }

            public AdminCommand()
            {
                // Setting Raw to an empty string means a record made this way never holds a null
                // string; numeric fields in the other records need no such step because they
                // already default to 0.
                this.Raw = "";
            }

            string IReducerArgs.ReducerName => "admin_command";
        }
    }

    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class AdminGiveItem : Reducer, IReducerArgs
        {
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "item_definition_id")]
            public uint ItemDefinitionId;

            public AdminGiveItem(string CharacterName, uint ItemDefinitionId)
            {
                this.CharacterName = CharacterName;
                this.ItemDefinitionId = ItemDefinitionId;
            }

            public AdminGiveItem()
            {
                // As in AdminCommand, the name starts empty rather than null, and ItemDefinitionId
                // stays at 0.
                this.CharacterName = "";
            }

            string IReducerArgs.ReducerName => "admin_give_item";
        }
    }

    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class AdminGiveKomas : Reducer, IReducerArgs
        {
            [DataMember(Name = "character_name")]
            public string CharacterName;
            /// <summary>
            /// Amount is a ulong, so it cannot be negative and can be as large as ulong.MaxValue.
            /// </summary>
            [DataMember(Name = "amount")]
            public ulong Amount;

            public AdminGiveKomas(string CharacterName, ulong Amount)
            {
                this.CharacterName = CharacterName;
                this.Amount = Amount;
            }

            public AdminGiveKomas()
            {
                this.CharacterName = "";
            }

            string IReducerArgs.ReducerName => "admin_give_komas";
        }
    }

    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class AdminGiveQuest : Reducer, IReducerArgs
        {
            [DataMember(Name = "character_name")]
            public string CharacterName;
            [DataMember(Name = "quest_id")]
            public uint QuestId;
            [DataMember(Name = "giver_npc_id")]
            public uint GiverNpcId;

            /// <summary>
            /// The parameters follow the same order as the declared fields: name, quest, then
            /// giver.
            /// </summary>
            public AdminGiveQuest(string CharacterName, uint QuestId, uint GiverNpcId)
            {
                this.CharacterName = CharacterName;
                this.QuestId = QuestId;
                this.GiverNpcId = GiverNpcId;
            }

            public AdminGiveQuest()
            {
                this.CharacterName = "";
            }

            string IReducerArgs.ReducerName => "admin_give_quest";
        }
    }

    public abstract partial class Reducer
    {
        [SpacetimeDB.Type]
        [DataContract]
        public sealed partial class AdminGiveSword : Reducer, IReducerArgs
        {
            [DataMember(Name = "character_name")]
            public string CharacterName;

            public AdminGiveSword(string CharacterName)
            {
                this.CharacterName = CharacterName;
            }

            public AdminGiveSword()
            {
                this.CharacterName = "";
            }

            /// <summary>
            /// Like every other record, this name is written in lower snake_case and is separate
            /// from the class name.
            /// </summary>
            string IReducerArgs.ReducerName => "admin_give_sword";
        }
    }
}
