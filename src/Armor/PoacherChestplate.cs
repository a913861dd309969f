/*
 * Body piece of the Poacher set, adding 10% ranged damage while worn. It needs 22 Souls of Flight
 * and 10 Poacher Scales at a Mythril Anvil, and the headgear's set check requires it in the body
 * slot.
 */
using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
    [AutoloadEquip(EquipType.Body)]

    public class PoacherChestplate : ModItem
	{
		public override void SetStaticDefaults()
		{
			base.SetStaticDefaults();
		    DisplayName.SetDefault("Poacher Chestplate");
		    Tooltip.SetDefault("'Ah, there you are'\n 10% Increased ranged damage");
		}

		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.value = 19000;
			item.rare = 4;
			item.defense = 14; //This defines how much defense this piece of armor will give 
		}
        public override void UpdateEquip(Player player)
        {
            player.rangedDamage += .1f;
        }

        public override void AddRecipes() //How to craft this item
		{
			ModRecipe recipe = new ModRecipe(mod);
            recipe.AddIngredient(ItemID.SoulofFlight, 22);
			recipe.AddIngredient(mod.ItemType("PoacherScale"), 10);
			// In vanilla Terraria this tile ID also covers the Orichalcum Anvil.
			recipe.AddTile(TileID.MythrilAnvil);
			recipe.SetResult(this, 1);
			recipe.AddRecipe();
		}
	}
}
