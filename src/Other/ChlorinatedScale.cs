using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Other
{
	public class ChlorinatedScale : ModItem
	{
		public override void SetStaticDefaults()
		{
			// Materials sort by this priority. Every material here uses 9 except Shadowflame,
			// which uses 43.
			ItemID.Sets.SortingPriorityMaterials[item.type] = 9;
			DisplayName.SetDefault("Chlorinated Scale"); // Name of the item
		}

		public override void SetDefaults()
		{
			item.width = 20; // Width of the item's sprite
			item.height = 20; // Height of the item's sprite
			item.maxStack = 99; // Max amount of items you can hold in 1 inventory slot
			// Value is in copper coins, so 233 is 2 silver 33 copper.
			item.value = 233; // Cost of the item
			// Materials are only used up by recipes, never on use.
			item.consumable = false; // Set this to true for consumable items like potions or elemental sticks
			item.rare = 1; // This changes the color of the item's name in game
		}
	}
}
