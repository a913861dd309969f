using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
	/// <summary>
	/// Head piece that owns the Shade Caster set check.
	/// </summary>
	[AutoloadEquip(EquipType.Head)]
	public class ShadeCasterHood : ModItem
	{
		public override void SetStaticDefaults()
		{
			DisplayName.SetDefault("Shade Caster Hood");
			Tooltip.SetDefault("'I have mastered the dark arts..'");
		}
		/// <summary>
		/// Has no UpdateEquip, so this hood adds defense only.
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
		/// Only body and legs are compared. There is no UpdateArmorSet, so the full set gives no
		/// extra effect.
		/// </summary>
		public override bool IsArmorSet(Item head, Item body, Item legs)
		{
			return body.type == ModContent.ItemType<ShadeCasterRobe>() && legs.type == ModContent.ItemType<ShadeCasterPants>();
		}

		/// <summary>
		/// A raw vanilla ingredient ID. Changing the number changes the recipe.
		/// </summary>
		public override void AddRecipes() //How to craft this item
		{
			ModRecipe recipe = new ModRecipe(mod);
			recipe.AddIngredient(179, 2);
			recipe.AddIngredient(ItemID.Silk, 3);
			recipe.AddTile(TileID.Anvils);
			recipe.SetResult(this, 1);
			recipe.AddRecipe();
		}

        public override bool DrawHead()
        {
            return true;
        }
    }

}
