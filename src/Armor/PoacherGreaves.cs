/*
 * Leg piece of the Poacher set, adding 8% ranged damage while equipped. It is the only Poacher
 * piece crafted from Poacher Scales alone: 9 of them at a Mythril Anvil.
 */
using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
    [AutoloadEquip(EquipType.Legs)]

    public class PoacherGreaves : ModItem
	{
		public override void SetStaticDefaults()
		{
			base.SetStaticDefaults();
		    DisplayName.SetDefault("Poacher Greaves");
		    Tooltip.SetDefault("'Watch your step.'\n 8% increased ranged damage");
		}

		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.value = 34000;
			item.rare = 4;
			item.defense = 10; //This defines how much defense this piece of armor will give 
		}
        public override void UpdateEquip(Player player)
        {
            player.rangedDamage += .08f;
        }

        public override void AddRecipes() //How to craft this item
		{
			ModRecipe recipe = new ModRecipe(mod);
			recipe.AddIngredient(mod.ItemType("PoacherScale"), 9);
			recipe.AddTile(TileID.MythrilAnvil);
			recipe.SetResult(this, 1);
			recipe.AddRecipe();
		}
        
        /// <summary>
        /// Returning false hides the player's own leg sprite while these are worn, so only the
        /// greaves' texture shows.
        /// </summary>
        public override bool DrawLegs()
        {
            return false;
        }
    }
}
