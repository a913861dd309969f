using Terraria;
using Terraria.ModLoader;

namespace Scape.Items.Weapons.Melee
{
	/// <summary>
	/// A sword from the Arctician's treasure bag. useStyle 1 swings it.
	/// </summary>
	public class FreezingSaber : ModItem
	{
		public override void SetStaticDefaults()
		{
			DisplayName.SetDefault("Freezing Saber");
		}

		public override void SetDefaults()
		{
			item.damage = 38;
			item.melee = true;
			item.width = 40;
			item.height = 40;
			item.useStyle = 1;
			item.useTime = 22;
			item.useAnimation = 22;
			item.rare = 4;
			item.value = 40000;
		}
	}
}
