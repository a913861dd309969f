using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Other
{
	public class GrenadoWood : ModItem
	{
		public override void SetStaticDefaults()
		{
			// Sort priority 9, matching the other materials.
			ItemID.Sets.SortingPriorityMaterials[item.type] = 9;
			DisplayName.SetDefault("Grenado Wood"); // Name of the item
		    Tooltip.SetDefault("'Spiked to the touch'");
		}

		public override void SetDefaults()
		{
			item.width = 20; // Width of the item's sprite
			item.height = 20; // Height of the item's sprite
			item.maxStack = 99; // Max amount of items you can hold in 1 inventory slot
			item.value = 99; // Cost of the item
			item.consumable = false; // Set this to true for consumable items like potions or elemental sticks
			item.rare = 2; // This changes the color of the item's name in game
		}

	    /// <summary>
	    /// One craft gives six wood. Grenado armor costs 40, 35 and 15 wood, so a full set takes 90
	    /// wood, which is 15 crafts.
	    /// </summary>
	    public override void AddRecipes()
	    {
	        ModRecipe recipe = new ModRecipe(mod);
	        recipe.AddIngredient(ItemID.Wood, 4);
	        recipe.AddIngredient(ItemID.Stinger, 1);
	        recipe.AddIngredient(ItemID.Grenade, 1);
	        recipe.AddTile(TileID.WorkBenches);
	        // The second argument is the stack size produced per craft.
	        recipe.SetResult(this, 6);
	        recipe.AddRecipe();
	    }
    }
}
