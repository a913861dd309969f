/*
 * Head piece that decides the Endothermic set. IsArmorSet pairs it with the coat and boots, and
 * only then does UpdateArmorSet run each tick to add the bonus and raise a flag on the player's
 * ScapePlayer. The hood adds no stat of its own here, so the 2% in its tooltip comes only through
 * the set bonus.
 */
using Terraria;
using Terraria.ModLoader;
using Terraria.ID;
using Terraria.Utilities;
using Terraria.DataStructures;
using Terraria.GameInput;

namespace Scape.Items.Armor
{
    [AutoloadEquip(EquipType.Head)]

    public class EndothermicHood : ModItem
	{
		public override void SetStaticDefaults()
        {
		    Tooltip.SetDefault("'Sorry, sorry, I'm sorry, sorry'\n 2% Increased minion damage\n increases your max number of minions");
			DisplayName.SetDefault("Endothermic Hood");
		}
		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.value = 10000;
			item.rare = 1;
			item.defense = 1; //This defines how much defense this piece of armor will give 
		}

		public override bool IsArmorSet(Item head, Item body, Item legs)
		{
			return body.type == ModContent.ItemType<EndothermicArmor>() && legs.type == ModContent.ItemType<EndothermicBoots>();
		}

		public override void UpdateArmorSet(Player player)
		{
			player.setBonus = "Dealing critical strikes creates a snowflake";
			// With the full set, minion damage totals 0.03 from the coat, 0.03 from the boots and
			// 0.02 here, which is 8%, plus one extra minion slot.
			player.minionDamage += 0.02f;
		    player.slotsMinions += 1;
            // Set again on every update while all three pieces are worn.
            player.GetModPlayer<ScapePlayer>().meiArmor = true;
        }

		public override void AddRecipes() //How to craft this item
        {
            ModRecipe recipe = new ModRecipe(mod);
            recipe.AddIngredient(mod.ItemType("IcyResidue"), 8);
            recipe.AddTile(TileID.Anvils);
            recipe.SetResult(this);
            recipe.AddRecipe();
		}
	}
}
