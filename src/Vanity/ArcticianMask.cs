using Terraria;
using Terraria.ModLoader;

namespace Scape.Items.Vanity
{
	/// <summary>
	/// A vanity head piece from the Arctician's treasure bag, one time in three.
	/// </summary>
	[AutoloadEquip(EquipType.Head)]
	public class ArcticianMask : ModItem
	{
		public override void SetStaticDefaults()
		{
			DisplayName.SetDefault("Arctician Mask");
		}

		public override void SetDefaults()
		{
			item.width = 18;
			item.height = 18;
			item.rare = 1;
			// 7500 copper, which is 75 silver.
			item.value = 7500;
			item.vanity = true;
		}
	}
}
