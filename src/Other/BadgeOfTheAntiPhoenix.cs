using Terraria;
using Terraria.ModLoader;

namespace Scape.Items.Other
{
	/// <summary>
	/// The expert-mode accessory from the Arctician's treasure bag. The bag finds it by the string
	/// "BadgeOfTheAntiPhoenix", so the class name must stay as it is.
	/// </summary>
	public class BadgeOfTheAntiPhoenix : ModItem
	{
		public override void SetStaticDefaults()
		{
			DisplayName.SetDefault("Badge of the Anti-Phoenix");
		}

		public override void SetDefaults()
		{
			item.width = 24;
			item.height = 24;
			item.rare = 9;
			// 50000 copper, which is 5 gold.
			item.value = 50000;
			item.accessory = true;
			item.expert = true;
		}
	}
}
