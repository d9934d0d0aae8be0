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
        var keys = EquipmentLookup.Resolve(worn);
        Assert.Equal(new[] { "chest_leather", "hat_straw" }, keys.Keys);
        worn.Reverse();
        Assert.Equal(keys, EquipmentLookup.Resolve(worn));
    }

    [Fact]
    public void PetsAreNeverDressedAndGearWithoutArtStaysBare()
    {
        var keys = EquipmentLookup.Resolve(new List<(EquipmentSlot, string)>
        {
            (EquipmentSlot.Pet, "pet_owl"), (EquipmentSlot.CosmeticPet, "pet_cat"),
            (EquipmentSlot.Ring1, null), (EquipmentSlot.CosmeticChest, null), (EquipmentSlot.Chest, "chest_leather"),
        });
        Assert.Equal(new[] { "chest_leather" }, keys.Keys);
    }
}
