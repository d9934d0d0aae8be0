#nullable enable

using System.Collections.Generic;
using SpacetimeDB;
using SpacetimeDB.ClientApi;

namespace SpacetimeDB.Types
{
    public sealed class CharacterInventoryCols
    {
        public Col<CharacterInventoryView, uint> CharacterId { get; }
        public Col<CharacterInventoryView, List<ItemDetailsView>> Items { get; }
        public Col<CharacterInventoryView, List<EquippedItem>> Equipped { get; }
        public Col<CharacterInventoryView, List<Currency>> Currencies { get; }

        public CharacterInventoryCols(string tableName) {
            CharacterId = new Col<CharacterInventoryView, uint>(tableName, "character_id");
            Items = new Col<CharacterInventoryView, List<ItemDetailsView>>(tableName, "items");
            Equipped = new Col<CharacterInventoryView, List<EquippedItem>>(tableName, "equipped");
            Currencies = new Col<CharacterInventoryView, List<Currency>>(tableName, "currencies");
        }
    }

    public sealed class CharacterInventoryIxCols
    {

        public CharacterInventoryIxCols(string tableName) {
        }
    }
}
