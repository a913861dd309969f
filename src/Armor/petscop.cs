/*
 * Head item with negative defense that reapplies a vanilla debuff to its wearer on every update,
 * so the debuff lasts as long as it is worn.
 */
using Terraria;
using Terraria.ModLoader;
using Terraria.ID;

namespace Scape.Items.Armor
{
    [AutoloadEquip(EquipType.Head)]
    public class petscop : ModItem
	{
		public override void SetStaticDefaults()
		{
		    base.SetStaticDefaults();
		    DisplayName.SetDefault("petscop");
		    Tooltip.SetDefault("'quitter'");
		}
		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.value = 8700;
			item.rare = 0;
            //This defines how much defense this piece of armor will give 
            item.defense = -1;

        }
        public override void UpdateEquip(Player player)
        {
            // The duration is reset to 666 ticks on each update, so it cannot run out while the
            // item is equipped.
            player.AddBuff(BuffID.Horrified, 666);
        }
	}
}
