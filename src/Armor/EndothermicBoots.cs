/*
 * Leg piece of the Endothermic set. It adds minion damage while worn and costs half the Icy
 * Residue the coat needs. The hood's IsArmorSet requires this exact type in the legs slot.
 */
using Terraria;
using Terraria.ModLoader;
using Terraria.ID;
using Terraria.Utilities;
using Terraria.DataStructures;
using Terraria.GameInput;

namespace Scape.Items.Armor
{
    [AutoloadEquip(EquipType.Legs)]

    public class EndothermicBoots : ModItem
	{
		public override void SetStaticDefaults()
		{
		    base.SetStaticDefaults();
		    DisplayName.SetDefault("EndothermicBoots");
		    Tooltip.SetDefault("'Sorry, sorry, I'm sorry, sorry'\n minion damage increased by by 3%");
		}

		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.value = 120000;
			item.rare = 1;
			item.defense = 1; //This defines how much defense this piece of armor will give 	  			
		}
        public override void UpdateEquip(Player player)
        {
            player.minionDamage += .03f;
        }
        public override void AddRecipes() //How to craft this item
		{
            ModRecipe recipe = new ModRecipe(mod);
            // The ingredient is found by its internal name, so this string must match the
            // IcyResidue class name. The count is 6 here, against 12 for the coat and 8 for the
            // hood.
            recipe.AddIngredient(mod.ItemType("IcyResidue"), 6);
            recipe.AddTile(TileID.Anvils);
            recipe.SetResult(this);
            recipe.AddRecipe();			
		}
	}
}
