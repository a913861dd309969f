/*
 * Leg piece of the Grenado Wood set. It adds melee damage each tick while equipped and is crafted
 * from 35 Grenado Wood at an anvil. The mask's IsArmorSet requires this exact type in the legs
 * slot.
 */
using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
    [AutoloadEquip(EquipType.Legs)]

    public class GrenadoWoodGreaves : ModItem
	{
		public override void SetStaticDefaults()
        {
            base.SetStaticDefaults();
            DisplayName.SetDefault("Grenado Wood Greaves");
            Tooltip.SetDefault("'The first self destructing armor!'");
		}
		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.value = 7890;
			item.rare = 2;
			item.defense = 5; //This defines how much defense this piece of armor will give 
		}
        public override void UpdateEquip(Player player)
        {
            // This is the largest single melee damage bonus in the set, 0.04 against the
            // chestplate's 0.03.
            player.meleeDamage += 0.04f;
        }
        public override void AddRecipes() //How to craft this item
        {
            ModRecipe recipe = new ModRecipe(mod);
            recipe.AddIngredient(mod.ItemType("GrenadoWood"), 35);
            recipe.AddTile(TileID.Anvils);
            recipe.SetResult(this);
            recipe.AddRecipe();
        }
    }
}
