using System.Collections.Generic;
using Prisatra.Scenes;
using SpacetimeDB.Types;
using Xunit;

namespace Prisatra.Tests;

public class EquipmentLookupTests
{
    [Fact]
    public void ACosmeticCoversItsGearWhateverTheOrder()
    {
        var worn = new List<(EquipmentSlot, string)>
        {
            (EquipmentSlot.Hat, "hat_leather"), (EquipmentSlot.Chest, "chest_leather"), (EquipmentSlot.CosmeticHat, "hat_straw"),
        };
        // The cosmetic hat covers hat_leather, so only the chest key and the cosmetic's key
        // remain.
        var keys = EquipmentLookup.Resolve(worn);
        Assert.Equal(new[] { "chest_leather", "hat_straw" }, keys.Keys);
        // Reversed, the cosmetic comes before the gear it covers. The result must not depend on
        // slot order.
        worn.Reverse();
        Assert.Equal(keys, EquipmentLookup.Resolve(worn));
    }

    [Fact]
    public void PetsAreNeverDressedAndGearWithoutArtStaysBare()
    {
        // Pet slots, cosmetic or not, give no key. Null definitions leave their slot bare, and a
        // null cosmetic does not hide the real chest gear.
        var keys = EquipmentLookup.Resolve(new List<(EquipmentSlot, string)>
        {
            (EquipmentSlot.Pet, "pet_owl"), (EquipmentSlot.CosmeticPet, "pet_cat"),
            (EquipmentSlot.Ring1, null), (EquipmentSlot.CosmeticChest, null), (EquipmentSlot.Chest, "chest_leather"),
        });
        Assert.Equal(new[] { "chest_leather" }, keys.Keys);
    }
}

public class EquipmentLookupForTests
{
    [Fact]
    public void ForDressesTheCharacterFromItsInventoryRow()
    {
        // Builds a server line that inserts one inventory row whose Equipped list holds the given
        // slot and item id pairs.
        static string Row(uint character, params (string Slot, uint Item)[] worn) =>
            "insert character_inventory " + System.Text.Json.JsonSerializer.Serialize(new
            {
                CharacterId = character, Items = new object[0], Currencies = new object[0],
                Equipped = worn.Select(w => new { CharacterId = character, w.Slot, ItemDefinitionId = w.Item }),
            });
        // Character 2's row comes first, so For has to pick the row by id rather than take the
        // first.
        using var standIn = new StandIn(
            Row(2, ("Weapon", 1)),
            Row(1, ("Hat", 2), ("Ring1", 6), ("Pet", 8), ("CosmeticHat", 7), ("Weapon", 1)));

        // The cosmetic covers the hat (item 2), and the ring and pet add no key.
        Assert.Equal(new[] { "hat_straw", "sword_wood" }, EquipmentLookup.For(1).Keys);
        // A character with no inventory row gets EquipmentKeys.Empty.
        Assert.Equal(EquipmentKeys.Empty, EquipmentLookup.For(3));
    }
}
