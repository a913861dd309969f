// Stand-in for Terraria's id tables, part of the host that is not rebuilt here: only the ids that the
// Scape mod names, with the game's own values, and the counts after which mod content gets its types.
namespace Terraria.ID
{
	public static class ItemID
	{
		public const int Wood = 9;
		public const int Grenade = 168;
		public const int Stinger = 209;
		public const int Silk = 225;
		public const int SoulofFlight = 575;
		public const int Count = 3930;

		public static class Sets
		{
			/// <summary>
			/// Where each item type sorts among materials, -1 for none. Loading a mod makes room for its items.
			/// </summary>
			public static int[] SortingPriorityMaterials = new int[Count];
		}
	}

	public static class NPCID
	{
		public const int Count = 580;
	}

	public static class ProjectileID
	{
		public const int Seed = 51;
		public const int ChlorophyteBullet = 207;
		public const int NorthPoleSnowflake = 344;
		public const int Count = 714;
	}

	public static class TileID
	{
		public const int Anvils = 16;
		public const int WorkBenches = 18;
		public const int MythrilAnvil = 134;
	}

	public static class BuffID
	{
		public const int Horrified = 37;
	}
}
