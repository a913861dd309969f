/*
 * Treasure bag for the Arctician boss, opened by right-click. It always gives the badge item and
 * gives the mask one time in three, then rolls to choose the weapon drop. BossBagNPC ties the bag
 * to the Arctician NPC type.
 */
using Terraria;
using Terraria.ModLoader;
using Scape.NPCs.Arctician;
using Scape.Items.Weapons.Melee;
using Scape.Items.Weapons.Ranged;
using Scape.Items.Weapons.Mage;
using Scape.Items.Vanity;

namespace Scape.Items.Other.BossBags
{
	public class ArcticianBag : ModItem
	{
		public override void SetStaticDefaults()
		{
			DisplayName.SetDefault("Treasure Bag");
			Tooltip.SetDefault("{$CommonItemTooltip.RightClickToOpen}");
		}

		public override void SetDefaults()
		{
			item.maxStack = 999;
			item.consumable = true;
			item.width = 24;
			item.height = 24;
			item.rare = 9;
			item.expert = true;
		}

		public override bool CanRightClick()
		{
			return true;
		}

		public override void OpenBossBag(Player player)
		{
			player.QuickSpawnItem(mod.ItemType("BadgeOfTheAntiPhoenix"));
            if (Main.rand.NextBool(3))
			    player.QuickSpawnItem(ModContent.ItemType<ArcticianMask>());
            // Next(1, 3) excludes its upper bound, so the roll is 1 or 2, each about half the
            // time.
            int arcticianBossBox = Main.rand.Next(1, 3);
            if (arcticianBossBox == 1)
		        player.QuickSpawnItem(ModContent.ItemType<FreezingSaber>());
            
		    // A roll of 2 grants both PolarStar here and ColdsnapStaff below, while a roll of 1
		    // grants only FreezingSaber.
		    if (arcticianBossBox == 2 && arcticianBossBox < 3)
		        player.QuickSpawnItem(ModContent.ItemType<PolarStar>());
		    if (arcticianBossBox >= 2)
		        player.QuickSpawnItem(ModContent.ItemType<ColdsnapStaff>());
		}

		public override int BossBagNPC
		{
		    get {return ModContent.NPCType<Arctician>();}
		}
	}
}
