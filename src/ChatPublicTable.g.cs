#nullable enable

using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class ChatPublicCols
    {
        public Col<ChatPublicMessage, ulong> Id { get; }
        public Col<ChatPublicMessage, uint> MapId { get; }
        public Col<ChatPublicMessage, uint> SenderCharacterId { get; }
        public Col<ChatPublicMessage, string> SenderName { get; }
        public Col<ChatPublicMessage, string> Text { get; }
        public Col<ChatPublicMessage, SpacetimeDB.Timestamp> Timestamp { get; }

        public ChatPublicCols(string tableName) {
            Id = new Col<ChatPublicMessage, ulong>(tableName, "id");
            MapId = new Col<ChatPublicMessage, uint>(tableName, "map_id");
            SenderCharacterId = new Col<ChatPublicMessage, uint>(tableName, "sender_character_id");
            SenderName = new Col<ChatPublicMessage, string>(tableName, "sender_name");
            Text = new Col<ChatPublicMessage, string>(tableName, "text");
            Timestamp = new Col<ChatPublicMessage, SpacetimeDB.Timestamp>(tableName, "timestamp");
        }
    }

    public sealed class ChatPublicIxCols
    {
        public IxCol<ChatPublicMessage, ulong> Id { get; }
        public IxCol<ChatPublicMessage, uint> MapId { get; }

        public ChatPublicIxCols(string tableName) {
            Id = new IxCol<ChatPublicMessage, ulong>(tableName, "id");
            MapId = new IxCol<ChatPublicMessage, uint>(tableName, "map_id");
        }
    }
}
