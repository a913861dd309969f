using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Other
{
    public class IcyResidue : ModItem
    {
        public override void SetStaticDefaults()
        {
            // Sort priority 9, matching the other materials.
            ItemID.Sets.SortingPriorityMaterials[item.type] = 9;
            DisplayName.SetDefault("Icy Residue"); // Name of the item
        }

        /// <summary>
        /// Endothermic recipes look this item up by the string "IcyResidue". Renaming the class
        /// breaks those recipes.
        /// </summary>
        public override void SetDefaults()
        {
            item.width = 20; // Width of the item's sprite
            item.height = 20; // Height of the item's sprite
            item.maxStack = 99; // Max amount of items you can hold in 1 inventory slot
            // 100 copper, which is 1 silver.
            item.value = 100; // Cost of the item
            item.consumable = false; // Set this to true for consumable items like potions or elemental sticks
            item.rare = 1; // This changes the color of the item's name in game
        }
    }

}
