#nullable enable

using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class DialogueDefinitionCols
    {
        public SpacetimeDB.Col<DialogueDefinitionEntity, uint> Id { get; }

        public SpacetimeDB.Col<DialogueDefinitionEntity, string> Name { get; }

        public SpacetimeDB.Col<DialogueDefinitionEntity, uint> RootNodeId { get; }

        public SpacetimeDB.Col<DialogueDefinitionEntity, System.Collections.Generic.List<StDialogueNodeDef>> Nodes { get; }

        public DialogueDefinitionCols(string tableName)
        {
            Id = new SpacetimeDB.Col<DialogueDefinitionEntity, uint>(tableName, "id");
            Name = new SpacetimeDB.Col<DialogueDefinitionEntity, string>(tableName, "name");
            RootNodeId = new SpacetimeDB.Col<DialogueDefinitionEntity, uint>(tableName, "root_node_id");
            Nodes = new SpacetimeDB.Col<DialogueDefinitionEntity, System.Collections.Generic.List<StDialogueNodeDef>>(tableName, "nodes");
        }
    }

    public sealed class DialogueDefinitionIxCols
    {
        /// <summary>Indexed column accessor</summary>
        public SpacetimeDB.IxCol<DialogueDefinitionEntity, uint> Id { get; }

        public DialogueDefinitionIxCols(string tableName)
        {
            Id = new SpacetimeDB.IxCol<DialogueDefinitionEntity, uint>(tableName, "id");
        }
    }
}
