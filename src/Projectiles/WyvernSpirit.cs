using Terraria.ID;
using Terraria.ModLoader;

namespace Scape.Projectiles
{
	/// <summary>
	/// The Wyvern spirit that the Poacher set summons. It seeks enemies with the Chlorophyte
	/// Bullet's homing AI and has no AI code of its own.
	/// </summary>
	public class WyvernSpirit : ModProjectile
	{
		public override void SetStaticDefaults()
		{
			DisplayName.SetDefault("Wyvern Spirit");
		}

		public override void SetDefaults()
		{
			projectile.width = 24;
			projectile.height = 24;
			projectile.friendly = true;
			projectile.ranged = true;
			projectile.penetrate = 3;
			// 300 ticks, which is 5 seconds.
			projectile.timeLeft = 300;
			projectile.aiStyle = 1;
			aiType = ProjectileID.ChlorophyteBullet;
		}
	}
}
