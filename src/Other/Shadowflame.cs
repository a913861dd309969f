using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Other
{
	public class Shadowflame : ModItem
	{
		public override void SetStaticDefaults()
		{
			// This priority of 43 differs from the 9 the other materials use, so it sorts apart
			// from them.
			ItemID.Sets.SortingPriorityMaterials[item.type] = 43;
			DisplayName.SetDefault("Shadowflame"); // Name of the item
		}

		public override void SetDefaults()
		{
			item.width = 20; // Width of the item's sprite
			item.height = 20; // Height of the item's sprite
			item.maxStack = 99; // Max amount of items you can hold in 1 inventory slot
			// 9000 copper, which is 90 silver.
			item.value = 9000;
			item.consumable = false; // Set this to true for consumable items like potions or elemental sticks
			item.rare = 4; // This changes the color of the item's name in game
		}
	}
}
