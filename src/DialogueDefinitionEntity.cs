/*
 * Holds one dialogue definition: an id, a name, the id of its root node, and the full list of
 * StDialogueNodeDef nodes. The nested BSATN struct reads and writes it. Read fills an empty
 * instance through ReadFields, and Write passes the value to WriteFields. GetAlgebraicType
 * registers a four-field product whose Nodes element takes its type from a list serializer
 * parameterised by StDialogueNodeDef's own BSATN. Equals and GetHashCode compare the node list
 * element by element and in order.
 */
#nullable enable

using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.IO;
using SpacetimeDB;
using SpacetimeDB.ClientApi;
using System.Runtime.CompilerServices;

namespace SpacetimeDB.Types
{
    [SpacetimeDB.Type]
    [DataContract]
    public sealed partial class DialogueDefinitionEntity : IEquatable<DialogueDefinitionEntity>, SpacetimeDB.BSATN.IStructuralReadWrite
    {
        [DataMember(Name = "id")]
        public uint Id;
        [DataMember(Name = "name")]
        public string Name;
        /// <summary>
        /// An id that refers to a node by value; nothing here checks that it matches any entry in
        /// Nodes.
        /// </summary>
        [DataMember(Name = "root_node_id")]
        public uint RootNodeId;
        /// <summary>
        /// The list is kept by reference. The constructor stores the caller's list without copying
        /// it, so later changes to that list show up in this object and in its Equals and
        /// GetHashCode results.
        /// </summary>
        [DataMember(Name = "nodes")]
        public System.Collections.Generic.List<StDialogueNodeDef> Nodes;

        public DialogueDefinitionEntity(
            uint Id,
            string Name,
            uint RootNodeId,
            System.Collections.Generic.List<StDialogueNodeDef> Nodes
        )
        {
            this.Id = Id;
            this.Name = Name;
            this.RootNodeId = RootNodeId;
            this.Nodes = Nodes;
        }

        /// <summary>
        /// Gives Read a non-null empty name and an empty node list to start from.
        /// </summary>
        public DialogueDefinitionEntity()
        {
            this.Name = "";
            this.Nodes = new();
        }

        object SpacetimeDB.BSATN.IStructuralReadWrite.GetSerializer() => new BSATN();

        public readonly partial struct BSATN : SpacetimeDB.BSATN.IReadWrite<DialogueDefinitionEntity>
        {
            internal static readonly SpacetimeDB.BSATN.U32 IdRW = new();
            internal static readonly SpacetimeDB.BSATN.String NameRW = new();
            internal static readonly SpacetimeDB.BSATN.U32 RootNodeIdRW = new();
            /// <summary>
            /// The list reader/writer pairs the element type with StDialogueNodeDef.BSATN, so each
            /// node's encoding is defined by that type.
            /// </summary>
            internal static readonly SpacetimeDB.BSATN.List<StDialogueNodeDef, StDialogueNodeDef.BSATN> NodesRW = new();

            public DialogueDefinitionEntity Read(BinaryReader reader)
            {
                var result = new DialogueDefinitionEntity();
                result.ReadFields(reader);
                return result;
            }

            public void Write(BinaryWriter writer, DialogueDefinitionEntity value)
            {
                value.WriteFields(writer);
            }

            /// <summary>
            /// Listed in declaration order and named with nameof, giving Id, Name, RootNodeId and
            /// Nodes.
            /// </summary>
            public SpacetimeDB.BSATN.AlgebraicType.Ref GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => registrar.RegisterType<DialogueDefinitionEntity>(_ => new SpacetimeDB.BSATN.AlgebraicType.Product(new SpacetimeDB.BSATN.AggregateElement[]
            {
                new SpacetimeDB.BSATN.AggregateElement(nameof(Id), IdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Name), NameRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(RootNodeId), RootNodeIdRW.GetAlgebraicType(registrar)),
                new SpacetimeDB.BSATN.AggregateElement(nameof(Nodes), NodesRW.GetAlgebraicType(registrar))
            }));

            SpacetimeDB.BSATN.AlgebraicType SpacetimeDB.BSATN.IReadWrite<DialogueDefinitionEntity>.GetAlgebraicType(SpacetimeDB.BSATN.ITypeRegistrar registrar) => GetAlgebraicType(registrar);
        }

        public override string ToString() => $"DialogueDefinitionEntity {{ Id = {SpacetimeDB.BSATN.StringUtil.GenericToString(Id)}, Name = {SpacetimeDB.BSATN.StringUtil.GenericToString(Name)}, RootNodeId = {SpacetimeDB.BSATN.StringUtil.GenericToString(RootNodeId)}, Nodes = {SpacetimeDB.BSATN.StringUtil.GenericToString(Nodes)} }}";

        public override int GetHashCode()
        {
            int hashCode = Id.GetHashCode();
            hashCode ^= Name == null ? 0 : Name.GetHashCode();
            hashCode ^= RootNodeId.GetHashCode();
            // A null list contributes 0. A non-null list, even an empty one, goes through
            // System.HashCode, whose per-process random seed gives a value that differs between
            // runs. These hashes must not be stored or compared across processes.
            int nodesHashCode = 0;
            if (Nodes != null)
            {
                // HashCode.Add is order-sensitive: nodes [A, B] and [B, A] usually hash
                // differently, unlike the XOR used for the other fields.
                var nodesHash = new HashCode();
                for (int i = 0; i < Nodes.Count; i++)
                {
                    var node = Nodes[i];
                    nodesHash.Add(node == null ? 0 : node.GetHashCode());
                }
                nodesHashCode = nodesHash.ToHashCode();
            }
            hashCode ^= nodesHashCode;
            return hashCode;
        }


        public bool Equals(DialogueDefinitionEntity? that)
        {
            if (that == null)
                return false;
            var idEqual = Id.Equals(that.Id);
            var nameEqual = Name == null ? that.Name == null : Name.Equals(that.Name);
            var rootNodeIdEqual = RootNodeId.Equals(that.RootNodeId);
            var nodesEqual = true;
            // If either list is null, the reference comparison is true only when both are null. A
            // null list and an empty list therefore count as unequal.
            if (Nodes == null || that.Nodes == null)
            {
                nodesEqual = (object?)Nodes == (object?)that.Nodes;
            }
            else if (Nodes.Count != that.Nodes.Count)
            {
                nodesEqual = false;
            }
            else
            {
                // Compares nodes pairwise at the same index and stops at the first mismatch, so
                // equality requires the same nodes in the same order.
                for (int i = 0; i < Nodes.Count; i++)
                {
                    var node = Nodes[i];
                    var otherNode = that.Nodes[i];
                    if (!(node == null ? otherNode == null : node.Equals(otherNode)))
                    {
                        nodesEqual = false;
                        break;
                    }
                }
            }
            return idEqual && nameEqual && rootNodeIdEqual && nodesEqual;
        }

        public override bool Equals(object? that)
        {
            if (that == null)
                return false;
            // An object of another type becomes null through the as-cast and compares as unequal.
            var that_ = that as DialogueDefinitionEntity;
            if (that_ == null)
                return false;
            return Equals(that_);
        }

        public static bool operator ==(DialogueDefinitionEntity? this_, DialogueDefinitionEntity? that)
        {
            // The object casts make the null tests use references rather than this operator. Two
            // nulls are equal.
            if ((object?)this_ == null || (object?)that == null)
                return object.Equals(this_, that);
            return this_.Equals(that);
        }

        public static bool operator !=(DialogueDefinitionEntity? this_, DialogueDefinitionEntity? that)
        {
            if ((object?)this_ == null || (object?)that == null)
                return !object.Equals(this_, that);
            return !this_.Equals(that);
        }
    }
}
