/*
 * Body piece of the Grenado Wood set. It gives melee damage and melee speed while worn. It is
 * crafted at an anvil from 40 Grenado Wood, the largest cost in the set, and the mask's set check
 * looks for it.
 */
using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
    [AutoloadEquip(EquipType.Body)]

    public class GrenadoWoodChestplate : ModItem
	{
		public override void SetStaticDefaults()
        {
            base.SetStaticDefaults();
            DisplayName.SetDefault("Grenado Wood Chestplate"); //Grenado Wood
            Tooltip.SetDefault("'The first self destructing armor!'");
		}
		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.value = 8700;
			item.rare = 2;
			item.defense = 5; //This defines how much defense this piece of armor will give 
		}
        public override void UpdateEquip(Player player)
        {
            player.meleeDamage += 0.03f;
            // Melee speed is its own multiplier, separate from the damage bonus on the line above.
            player.meleeSpeed += 0.06f;
        }
        public override void AddRecipes() //How to craft this item
        {
            ModRecipe recipe = new ModRecipe(mod);
            recipe.AddIngredient(mod.ItemType("GrenadoWood"), 40);
            recipe.AddTile(TileID.Anvils);
            recipe.SetResult(this);
            recipe.AddRecipe();
        }
    }
}
