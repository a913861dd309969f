/*
 * Leg piece of the Sporeceror set, raising thrown critical strike chance while worn. The hat's
 * IsArmorSet requires it in the legs slot. It is made at an anvil from a raw vanilla item ID and
 * Silk.
 */
using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
    [AutoloadEquip(EquipType.Legs)]

    public class SporecerorBoots : ModItem
	{
		public override void SetStaticDefaults()
		{
			base.SetStaticDefaults();
		    DisplayName.SetDefault("Enchanted Sporeboots");
		    Tooltip.SetDefault("'I can taste colors'\n 3% Increased thrown critical strike chance");
		}

		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.value = 2200;
			item.rare = 1;
			item.defense = 2; //This defines how much defense this piece of armor will give 
		}
        
        public override void UpdateEquip(Player player)
        {
            // Adds 3 percentage points on each update while equipped. Together with the coat,
            // thrown crit rises by 6.
            player.thrownCrit = player.thrownCrit + 3;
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

        public override bool DrawLegs()
        {
            return false;
        }
    }
}
