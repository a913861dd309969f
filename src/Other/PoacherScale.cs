using Terraria;
using Terraria.ModLoader;
using Terraria.ID;


namespace Scape.Items.Other
{
	public class PoacherScale : ModItem
	{
		public override void SetStaticDefaults()
		{
			// Sort priority 9, matching the other materials.
			ItemID.Sets.SortingPriorityMaterials[item.type] = 9;
			DisplayName.SetDefault("Poacher Scale"); // Name of the item
		}

		/// <summary>
		/// Poacher recipes find this item by the string "PoacherScale", so the class name must stay
		/// as it is.
		/// </summary>
		public override void SetDefaults()
		{
			item.width = 20; // Width of the item's sprite
			item.height = 20; // Height of the item's sprite
			item.maxStack = 99; // Max amount of items you can hold in 1 inventory slot
			// 1400 copper, which is 14 silver.
			item.value = 1400;
			item.consumable = false; // Set this to true for consumable items like potions or elemental sticks
			item.rare = 4; // This changes the color of the item's name in game
		}
	}
}
