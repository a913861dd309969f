/*
 * Head piece that adds its own ranged damage and also decides the Poacher set. IsArmorSet matches
 * the chestplate and greaves, and then UpdateArmorSet runs each tick to set the bonus text and the
 * wyvernSet flag on ScapePlayer. The set bonus itself adds no stat here.
 */
using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
    [AutoloadEquip(EquipType.Head)]

    public class PoacherHeadgear : ModItem
	{
		public override void SetStaticDefaults()
		{
			DisplayName.SetDefault("Poacher Headgear");
		    Tooltip.SetDefault("'No one can hide from my sight'\n 8% increased ranged damage");
		}
		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.value = 34000;
			item.rare = 4;
			item.defense = 11; //This defines how much defense this piece of armor will give 
		}

        public override bool IsArmorSet(Item head, Item body, Item legs)
        {
            return body.type == ModContent.ItemType<PoacherChestplate>() && legs.type == ModContent.ItemType<PoacherGreaves>();
        }

        public override void UpdateArmorSet(Player player)
		{
			player.setBonus = "Your critical strikes occcasionally summon a Wyvern spirit that attacks your enemies.";
            // Raised on every update while all three pieces are worn.
            player.GetModPlayer<ScapePlayer>().wyvernSet = true;

        }
        public override void UpdateEquip(Player player)
        {
            // This applies whether or not the set is complete. With the full set, ranged damage
            // totals 0.1 + 0.08 + 0.08 = 26%.
            player.rangedDamage += .08f;
        }
        public override void AddRecipes() //How to craft this item
		{
			ModRecipe recipe = new ModRecipe(mod);
            recipe.AddIngredient(ItemID.SoulofFlight, 12);
            recipe.AddIngredient(mod.ItemType("PoacherScale"), 7);
			recipe.AddTile(TileID.MythrilAnvil);
			recipe.SetResult(this, 1);
			recipe.AddRecipe();
		}

        public override bool DrawHead()
        {
            return true;
        }
	}
}
