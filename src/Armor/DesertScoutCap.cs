using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
    /// <summary>
    /// Autoloads the head equip texture. The set check lives in this head piece.
    /// </summary>
    [AutoloadEquip(EquipType.Head)]

    public class DesertScoutCap : ModItem
	{
		public override void SetStaticDefaults()
		{
		    Tooltip.SetDefault("'Basically, kind of a big deal.'");
			DisplayName.SetDefault("Desert Scout Cap");
		}
		/// <summary>
		/// This piece gives 1 defense, so the full set gives 5.
		/// </summary>
		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.value = 1920;
			item.rare = 1;
			item.defense = 1; //This defines how much defense this piece of armor will give 
		}

		/// <summary>
		/// Only body and legs are checked because this method runs on the head piece. There is no
		/// UpdateArmorSet, so the full set gives no bonus.
		/// </summary>
		public override bool IsArmorSet(Item head, Item body, Item legs)
		{
			return body.type == ModContent.ItemType<DesertScoutCoat>() && legs.type == ModContent.ItemType<DesertScoutBoots>();
		}

		/// <summary>
		/// A raw vanilla item ID. Costs one less of each ingredient than the coat or boots.
		/// </summary>
		public override void AddRecipes() //How to craft this item
		{
			ModRecipe recipe = new ModRecipe(mod);
			recipe.AddIngredient(323, 2);
			recipe.AddIngredient(ItemID.Silk, 3);
			recipe.AddTile(TileID.Anvils);
			recipe.SetResult(this, 1);
			recipe.AddRecipe();
		}
		
        /// <summary>
        /// Returning true keeps the head drawn.
        /// </summary>
        public override bool DrawHead()
        {
            return true;
        }
    }

}
