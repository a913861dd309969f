/*
 * Head piece that decides the Grenado Wood set. IsArmorSet matches the chestplate and greaves.
 * UpdateArmorSet then runs each tick, adding melee damage and setting the grenado flag on the
 * player's ScapePlayer.
 */
using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
    [AutoloadEquip(EquipType.Head)]

    public class GrenadoWoodMask : ModItem
	{
		public override void SetStaticDefaults()
		{
			DisplayName.SetDefault("'Grenado Wood Mask'");
		    Tooltip.SetDefault("'The first self destructing armor!'");
		}
		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.value = 9900;
			item.rare = 2;
			item.defense = 4; //This defines how much defense this piece of armor will give 
		}
		public override bool IsArmorSet(Item head, Item body, Item legs)
		{
			return body.type == ModContent.ItemType<GrenadoWoodChestplate>() && legs.type == ModContent.ItemType<GrenadoWoodGreaves>();
		}

		public override void UpdateArmorSet(Player player)
        {
            player.setBonus = "release a spread of seeds when hit";
            // Full-set melee damage sums to 0.03 + 0.04 + 0.02 = 9%, along with the chestplate's
            // 6% melee speed.
            player.meleeDamage += 0.02f;
            // Raised again on every update while the set is worn.
            player.GetModPlayer<ScapePlayer>().grenado = true;
		}

		public override void AddRecipes() //How to craft this item
        {
            ModRecipe recipe = new ModRecipe(mod);
            recipe.AddIngredient(mod.ItemType("GrenadoWood"), 15);
            recipe.AddTile(TileID.Anvils);
            recipe.SetResult(this);
            recipe.AddRecipe();
		}
	}
}
