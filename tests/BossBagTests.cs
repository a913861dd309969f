/*
 * Kills the Arctician in normal mode and then in expert mode, asserting that only expert mode
 * drops a single ArcticianBag. It then opens thirty new bags under a fixed seed and checks which
 * sets of contents appear.
 */
using System.Collections.Generic;
using System.Linq;
using Scape.Items.Other.BossBags;
using Scape.Items.Vanity;
using Scape.NPCs.Arctician;
using Terraria;
using Terraria.ModLoader;
using Terraria.Utilities;
using Xunit;

namespace Scape.Tests
{
	public class BossBagTests
	{
		[Fact]
		public void ArcticianDropsItsBagInExpertModeOnly()
		{
			Host.Load();
			NPC boss = new NPC();
			boss.SetDefaults(ModContent.NPCType<Arctician>());
			Main.expertMode = false;
			boss.NPCLoot();
			Assert.Empty(Main.item);
			Main.expertMode = true;
			boss.NPCLoot();
			Item bag = Assert.Single(Main.item);
			Assert.Equal(ModContent.ItemType<ArcticianBag>(), bag.type);

			// Seed 3 makes the bag's random choices repeat, so the thirty openings always give
			// these same two outcomes.
			Main.rand = new UnifiedRandom(3);
			var outcomes = new HashSet<string>();
			for (int i = 0; i < 30; i++)
			{
				Player player = new Player();
				bag = new Item();
				bag.SetDefaults(ModContent.ItemType<ArcticianBag>());
				player.RightClick(bag);
				Assert.Equal(0, bag.stack);
				// The mask is left out so each outcome string depends only on the other contents.
				outcomes.Add(string.Join(" ", player.inventory.Where(item => item.modItem != null && !(item.modItem is ArcticianMask)).Select(item => item.modItem.GetType().Name).OrderBy(name => name)));
			}
			Assert.Equal(new[] { "BadgeOfTheAntiPhoenix ColdsnapStaff PolarStar", "BadgeOfTheAntiPhoenix FreezingSaber" }, outcomes.OrderBy(outcome => outcome));
		}
	}
}
