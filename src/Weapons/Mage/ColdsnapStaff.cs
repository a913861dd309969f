using Terraria;
using Terraria.ModLoader;

namespace Scape.Items.Weapons.Mage
{
	/// <summary>
	/// A staff from the Arctician's treasure bag, given with the Polar Star. useStyle 5 holds it out.
	/// </summary>
	public class ColdsnapStaff : ModItem
	{
		public override void SetStaticDefaults()
		{
			DisplayName.SetDefault("Coldsnap Staff");
		}

		public override void SetDefaults()
		{
			item.damage = 34;
			item.magic = true;
			item.width = 40;
			item.height = 40;
			item.useStyle = 5;
			item.useTime = 26;
			item.useAnimation = 26;
			item.rare = 4;
			item.value = 40000;
		}
	}
}
