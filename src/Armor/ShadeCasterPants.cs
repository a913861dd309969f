using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
    /// <summary>
    /// Leg piece of the Shade Caster set.
    /// </summary>
    [AutoloadEquip(EquipType.Legs)]

    public class ShadeCasterPants : ModItem
	{
		public override void SetStaticDefaults()
		{
			base.SetStaticDefaults();
		    DisplayName.SetDefault("Shade Caster Pants");
		    Tooltip.SetDefault("'I have mastered the dark arts...'\n 2% Increased magic damage");
		}

		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			// 2200 copper, which is 22 silver.
			item.value = 2200;
			item.rare = 1;
			item.defense = 2; //This defines how much defense this piece of armor will give 
		}

		/// <summary>
		/// Adds 2% magic damage each tick while worn.
		/// </summary>
		public override void UpdateEquip(Player player)
		{
		    player.magicDamage += 0.02f;
		}

		/// <summary>
		/// Crafted at anvils like the hood, with one more Silk.
		/// </summary>
		public override void AddRecipes() //How to craft this item
		{
			ModRecipe recipe = new ModRecipe(mod);
			recipe.AddIngredient(179, 2);
			recipe.AddIngredient(ItemID.Silk, 4);
			recipe.AddTile(TileID.Anvils);
			recipe.SetResult(this, 1);
			recipe.AddRecipe();
		}

        /// <summary>
        /// Returning false asks tModLoader not to draw the player's legs with this piece equipped.
        /// </summary>
        public override bool DrawLegs()
        {
            return false;
        }
    }
}
