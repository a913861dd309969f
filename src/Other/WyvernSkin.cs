using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Other
{
	public class WyvernSkin : ModItem
	{
		public override void SetStaticDefaults()
		{
			// Sort priority 9, matching the other materials.
			ItemID.Sets.SortingPriorityMaterials[item.type] = 9;
			DisplayName.SetDefault("Wyvern Skin"); // Name of the item
			Tooltip.SetDefault("'A truly refined Material, only attained from the greatest of altitudes'");
		}

		public override void SetDefaults()
		{
			item.width = 20; // Width of the item's sprite
			item.height = 20; // Height of the item's sprite
			item.maxStack = 99; // Max amount of items you can hold in 1 inventory slot
			// 8000 copper, which is 80 silver. No recipe in this mod produces it.
			item.value = 8000;
			item.consumable = false; // Set this to true for consumable items like potions or elemental sticks
			item.rare = 4; // This changes the color of the item's name in game
		}
	}
}
