/*
 * Checks armor set bonuses by equipping a full set through Host.Wear, making the player hit an NPC
 * or take damage, and then inspecting the global Main.projectile list for what was spawned. Every
 * test reads that shared list, so any projectiles already in it would change the counts asserted.
 */
using Scape.Items.Armor;
using Scape.Projectiles;
using Terraria;
using Terraria.DataStructures;
using Terraria.ID;
using Terraria.ModLoader;
using Terraria.Utilities;
using Xunit;

namespace Scape.Tests
{
	public class SetBonusTests
	{
		[Fact]
		public void EndothermicCriticalStrikesMakeASnowflake()
		{
			Player player = Host.Wear<EndothermicHood, EndothermicArmor, EndothermicBoots>();
			player.HitNPC(new NPC(), 20, 0f, false);
			// A non-critical hit must spawn nothing, which also needs the list to start empty.
			Assert.Empty(Main.projectile);
			player.HitNPC(new NPC(), 20, 0f, true);
			// Critical hits count whether direct or from a projectile, so two crits give exactly
			// two snowflakes.
			player.HitNPC(new NPC(), 20, 0f, true, new Projectile());
			Assert.All(Main.projectile, p => Assert.Equal(ProjectileID.NorthPoleSnowflake, p.type));
			Assert.Equal(2, Main.projectile.Count);
		}

		[Fact]
		public void GrenadoSeedsOnlyWhileTheSetIsWorn()
		{
			Player player = Host.Wear<GrenadoWoodMask, GrenadoWoodChestplate, GrenadoWoodGreaves>();
			player.Hurt(new PlayerDeathReason(), 10, 1);
			Assert.NotEmpty(Main.projectile);
			Assert.All(Main.projectile, p => Assert.Equal(ProjectileID.Seed, p.type));
			int seeds = Main.projectile.Count;
			player.armor[0] = new Item();
			// Update is called so the missing helmet takes effect before the next hurt.
			player.Update();
			player.Hurt(new PlayerDeathReason(), 10, 1);
			Assert.Equal(seeds, Main.projectile.Count);
		}

		[Fact]
		public void PoacherCriticalStrikesSometimesSummonAWyvernSpirit()
		{
			Player player = Host.Wear<PoacherHeadgear, PoacherChestplate, PoacherGreaves>();
			// A fixed seed makes the chance rolls repeatable, and the 1 to 99 range checks that
			// the spirit appears on some crits but not on all 100.
			Main.rand = new UnifiedRandom(7);
			for (int i = 0; i < 100; i++)
				player.HitNPC(new NPC(), 20, 0f, true);
			Assert.InRange(Main.projectile.Count, 1, 99);
			Assert.All(Main.projectile, p => Assert.Equal(ModContent.ProjectileType<WyvernSpirit>(), p.type));
		}
	}
}
