using Terraria;
using Terraria.ModLoader;
using Xunit;

// The tests share the host's world state, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Scape.Tests
{
	/// <summary>
	/// Loads the mod afresh as the host does, and dresses a player in it for one tick.
	/// </summary>
	static class Host
	{
		public static Mod Load() => ModLoader.Load(typeof(ScapePlayer).Assembly);

		public static Player Wear<THead, TBody, TLegs>() where THead : ModItem where TBody : ModItem where TLegs : ModItem
		{
			Load();
			Player player = new Player();
			player.armor[0].SetDefaults(ModContent.ItemType<THead>());
			player.armor[1].SetDefaults(ModContent.ItemType<TBody>());
			player.armor[2].SetDefaults(ModContent.ItemType<TLegs>());
			player.Update();
			return player;
		}
	}
}
