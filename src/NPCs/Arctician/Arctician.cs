using Terraria;
using Terraria.ModLoader;

namespace Scape.NPCs.Arctician
{
	/// <summary>
	/// The Arctician boss. It moves by a vanilla AI and drops its treasure bag in expert mode.
	/// </summary>
	public class Arctician : ModNPC
	{
		public override void SetStaticDefaults()
		{
			DisplayName.SetDefault("Arctician");
		}

		public override void SetDefaults()
		{
			npc.width = 40;
			npc.height = 56;
			npc.lifeMax = 4000;
			npc.damage = 30;
			npc.defense = 12;
			npc.boss = true;
			npc.aiStyle = 8;
		}

		/// <summary>
		/// The bag is the ArcticianBag, whose BossBagNPC is this NPC's type.
		/// </summary>
		public override void NPCLoot()
		{
			if (Main.expertMode)
				npc.DropBossBags();
		}
	}
}
