#nullable enable

using System;
using System.Runtime.Serialization;
using SpacetimeDB;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class WorldObjectDefinitionEntity
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "name_key")]
        public string NameKey;
        [DataMember(Name = "prompt_key")]
        public string PromptKey;
        [DataMember(Name = "map_id")]
        public uint MapId;
        [DataMember(Name = "x")]
        public int X;
        [DataMember(Name = "z")]
        public int Z;
        [DataMember(Name = "y")]
        public int Y;
        [DataMember(Name = "model")]
        public string Model;

        public WorldObjectDefinitionEntity(
            uint Id,
            string NameKey,
            string PromptKey,
            uint MapId,
            int X,
            int Z,
            int Y,
            string Model
        )
        {
            this.Id = Id;
            this.NameKey = NameKey;
            this.PromptKey = PromptKey;
            this.MapId = MapId;
            this.X = X;
            this.Z = Z;
            this.Y = Y;
            this.Model = Model;
        }

        public WorldObjectDefinitionEntity()
        {
            this.NameKey = "";
            this.PromptKey = "";
            this.Model = "";
        }
    }
}
