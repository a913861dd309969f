/*
 * Body piece of the Sporeceror set, adding thrown critical strike chance while worn. It shares the
 * boots' recipe of 15 of a raw vanilla item and 4 Silk, and the hat checks for it in the body
 * slot.
 */
using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
    [AutoloadEquip(EquipType.Body)]

    public class SporecerorCoat : ModItem
	{
		public override void SetStaticDefaults()
		{
			base.SetStaticDefaults();
		    DisplayName.SetDefault("Enchanted Sporecoat");
		    Tooltip.SetDefault("'I can taste colors'\n 3% Increased throwing critical strike chance");
		}

		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.value = 2450;
			item.rare = 1;
			item.defense = 2; //This defines how much defense this piece of armor will give 
		}

		public override void UpdateEquip(Player player)
		{
		    player.thrownCrit += 3;
		}

		public override void AddRecipes() //How to craft this item
		{
			ModRecipe recipe = new ModRecipe(mod);
            recipe.AddIngredient(183, 15);
            recipe.AddIngredient(ItemID.Silk, 4);
			recipe.AddTile(TileID.Anvils);
			recipe.SetResult(this, 1);
			recipe.AddRecipe();
		}
        public override bool DrawBody()
        {
            // Returning true keeps the player's body drawn under the coat's texture.
            return true;
        }
    }

}
