/*
 * Head piece that decides the Sporeceror set by matching the coat and boots in IsArmorSet. The hat
 * changes no player stat here. It costs 10 of the same raw vanilla item and 3 Silk, less than
 * either other piece.
 */
using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
    [AutoloadEquip(EquipType.Head)]

    public class SporecerorHat : ModItem
	{
		public override void SetStaticDefaults()
		{
			DisplayName.SetDefault("Enchanted Sporehat");
		    Tooltip.SetDefault("'I can taste colors'");
		}
		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.value = 1920;
			item.rare = 1;
			item.defense = 1; //This defines how much defense this piece of armor will give 
		}

		public override bool IsArmorSet(Item head, Item body, Item legs)
		{
			return body.type == ModContent.ItemType<SporecerorCoat>() && legs.type == ModContent.ItemType<SporecerorBoots>();
		}
        

        public override void AddRecipes() //How to craft this item
		{
			ModRecipe recipe = new ModRecipe(mod);
			recipe.AddIngredient(183, 10);
			recipe.AddIngredient(ItemID.Silk, 3);
			recipe.AddTile(TileID.Anvils);
			recipe.SetResult(this, 1);
			recipe.AddRecipe();
		}

		public override bool DrawHead()
		{
			// Returning true keeps the player's head drawn under the hat.
			return true;
		}
	}

}
