/*
 * Body piece of the Shade Caster set. It raises magic critical strike chance while worn and is
 * crafted at an anvil from a raw vanilla item ID plus Silk. The hood's IsArmorSet looks for this
 * type in the body slot.
 */
using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
    [AutoloadEquip(EquipType.Body)]

    public class ShadeCasterRobe : ModItem
	{
		public override void SetStaticDefaults()
		{
			base.SetStaticDefaults();
		    DisplayName.SetDefault("ShadecasterRobe");
		    Tooltip.SetDefault("'I have mastered the dark arts..'\n 2% Increased magic critical strike chance");
		}

		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.value = 2450;
			item.rare = 1;
			item.defense = 2; //This defines how much defense this piece of armor will give 
		}

		public override void UpdateEquip(Player player)
		{
		    // Crit chance is a whole-number percent, so +2 adds two percentage points each tick
		    // the robe is equipped.
		    player.magicCrit = player.magicCrit + 2;
		}

		public override void AddRecipes() //How to craft this item
		{
			ModRecipe recipe = new ModRecipe(mod);
			recipe.AddIngredient(179, 2);
			recipe.AddIngredient(ItemID.Silk, 4);
			recipe.AddTile(TileID.Anvils);
			recipe.SetResult(this, 1);
			recipe.AddRecipe();
		}

        public override bool DrawBody()
        {
            return true;
        }
    }
}
