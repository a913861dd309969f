using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
    /// <summary>
    /// Autoloads the body equip texture. Part of the Desert Scout set.
    /// </summary>
    [AutoloadEquip(EquipType.Body)]

    public class DesertScoutCoat : ModItem
	{
		public override void SetStaticDefaults()
		{
			base.SetStaticDefaults();
		    DisplayName.SetDefault("Desert Scout Coat");
		    Tooltip.SetDefault("'Do you have any idea, Any idea who I am?'\n 2% Increased ranged damage");
		}

		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			// 2450 copper, which is 24 silver 50 copper.
			item.value = 2450;
			item.rare = 1;
			item.defense = 2; //This defines how much defense this piece of armor will give 
		}
		/// <summary>
		/// Adds 2% ranged damage every tick while worn, matching the tooltip. The set's total is 3%
		/// from coat and boots.
		/// </summary>
		public override void UpdateEquip(Player player)
		{
		    player.rangedDamage += .02f;
		}

		/// <summary>
		/// Same ingredients and counts as the boots.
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
        /// Returning true keeps the body drawn.
        /// </summary>
        public override bool DrawBody()
        {
            return true;
        }
    }
}
