/*
 * Holds a uint id, a string key and signed int X and Y coordinates, set by the full constructor or
 * given defaults by the empty one.
 */
using SpacetimeDB.ClientApi;

using System;
using System.Runtime.Serialization;
using System.Runtime.CompilerServices;
using SpacetimeDB.BSATN;
using SpacetimeDB;

#nullable enable

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class MapEntity
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "name_key")]
        public string NameKey;
        /// <summary>
        /// X and Y are int, so negative coordinates are allowed.
        /// </summary>
        [DataMember(Name = "x")]
        public int X;
        [DataMember(Name = "y")]
        public int Y;

        public MapEntity(
            uint Id,
            string NameKey,
            int X,
            int Y
        )
        {
            this.Id = Id;
            this.NameKey = NameKey;
            this.X = X;
            this.Y = Y;
        }

        public MapEntity()
        {
            // The empty key keeps NameKey non-null, while X and Y stay 0.
            this.NameKey = "";
        }
    }
}
