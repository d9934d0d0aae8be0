/*
 * Holds a named group as a uint id, a string key and a list of uint ids, set by the full
 * constructor or filled in after the empty one.
 */
using System.Collections.Generic;

using SpacetimeDB.ClientApi;

using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using SpacetimeDB.BSATN;
using SpacetimeDB;

#nullable enable

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class ItemSet
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "name_key")]
        public string NameKey;
        [DataMember(Name = "item_definition_ids")]
        public List<uint> ItemDefinitionIds;

        public ItemSet(
            uint Id,
            string NameKey,
            List<uint> ItemDefinitionIds
        )
        {
            this.Id = Id;
            this.NameKey = NameKey;
            // Stores the caller's list reference rather than a copy, so later changes to that list
            // show here.
            this.ItemDefinitionIds = ItemDefinitionIds;
        }

        public ItemSet()
        {
            // The empty key and empty list keep both reference fields non-null under the nullable
            // annotations.
            this.NameKey = "";
            this.ItemDefinitionIds = new();
        }
    }
}
