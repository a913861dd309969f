using Terraria;
using Terraria.ModLoader;

namespace Scape.Items.Weapons.Ranged
{
	/// <summary>
	/// A gun from the Arctician's treasure bag, given with the Coldsnap Staff. useStyle 5 holds it out.
	/// </summary>
	public class PolarStar : ModItem
	{
		public override void SetStaticDefaults()
		{
			DisplayName.SetDefault("Polar Star");
		}

		public override void SetDefaults()
		{
			item.damage = 30;
			item.ranged = true;
			item.width = 40;
			item.height = 40;
			item.useStyle = 5;
			item.useTime = 12;
			item.useAnimation = 12;
			item.rare = 4;
			item.value = 40000;
		}
	}
}
