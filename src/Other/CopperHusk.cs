using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Other
{
	public class CopperHusk : ModItem
	{
		public override void SetStaticDefaults()
		{
			// Shares sort priority 9 with the other materials, so they group together when sorted.
			ItemID.Sets.SortingPriorityMaterials[item.type] = 9;
			DisplayName.SetDefault("Copper Husk"); // Name of the item
		}

		public override void SetDefaults()
		{
			item.width = 20; // Width of the item's sprite
			item.height = 20; // Height of the item's sprite
			item.maxStack = 99; // Max amount of items you can hold in 1 inventory slot
			// 15 copper, the cheapest material here. Rarity 0 gives the plain white name.
			item.value = 15;
			item.consumable = false; // Set this to true for consumable items like potions or elemental sticks
			item.rare = 0; // This changes the color of the item's name in game
		}
	}

}
