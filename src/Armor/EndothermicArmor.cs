/*
 * Body piece of the Endothermic set. Worn on its own, it adds minion damage every update, and it
 * is crafted from the mod's Icy Residue. The hood's set check looks for this type in the body
 * slot.
 */
using Terraria;
using Terraria.ModLoader;
using Terraria.ID;
using Terraria.Utilities;
using Terraria.DataStructures;
using Terraria.GameInput;

namespace Scape.Items.Armor
{
    [AutoloadEquip(EquipType.Body)]

    public class EndothermicArmor : ModItem
	{
		public override void SetStaticDefaults()
		{
		    base.SetStaticDefaults();
		    DisplayName.SetDefault("Endothermic Coat");
		    Tooltip.SetDefault("'Sorry, sorry, I'm sorry, sorry'\n minion damage increased by 3");
		}

		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.value = 1850;
			item.rare = 1;
			item.defense = 2; //This defines how much defense this piece of armor will give 	  			
		}
        public override void UpdateEquip(Player player)
        {
            // Adds 0.03 to the minion damage multiplier each tick the coat is worn, stacking
            // additively with the boots' 0.03.
            player.minionDamage += .03f;
        }
        public override void AddRecipes() //How to craft this item
		{
            ModRecipe recipe = new ModRecipe(mod);
            recipe.AddIngredient(mod.ItemType("IcyResidue"), 12);
            recipe.AddTile(TileID.Anvils);
            recipe.SetResult(this);
            recipe.AddRecipe();			
		}
	}
}
