using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
    /// <summary>
    /// Autoloads the leg equip texture for this item.
    /// </summary>
    [AutoloadEquip(EquipType.Legs)]

    public class DesertScoutBoots : ModItem
	{
		/// <summary>
		/// Part of the Desert Scout set. The set is only checked from DesertScoutCap.
		/// </summary>
		public override void SetStaticDefaults()
		{
			base.SetStaticDefaults();
		    DisplayName.SetDefault("Desert Scout Boots");
		    Tooltip.SetDefault("'Do you even know who you're talking to?'\n 1% Increased ranged damage");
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
		/// Adds 1% ranged damage every tick while worn, matching the tooltip.
		/// </summary>
		public override void UpdateEquip(Player player)
		{
		    player.rangedDamage += .01f;
		}

		/// <summary>
		/// Uses a raw vanilla item ID. Changing the number changes the ingredient.
		/// </summary>
		public override void AddRecipes() //How to craft this item
		{
			ModRecipe recipe = new ModRecipe(mod);
			recipe.AddIngredient(323, 3);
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
