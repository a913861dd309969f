using Terraria;
using Terraria.ID;
using Terraria.ModLoader;
using Scape.Projectiles;

namespace Scape
{
	/// <summary>
	/// Holds the set bonus flags that the head pieces raise every tick, and does what those set
	/// bonuses say.
	/// </summary>
	public class ScapePlayer : ModPlayer
	{
		/// <summary>Endothermic set: critical strikes create a snowflake.</summary>
		public bool meiArmor;
		/// <summary>Grenado Wood set: getting hit releases a spread of seeds.</summary>
		public bool grenado;
		/// <summary>Poacher set: critical strikes occasionally summon a Wyvern spirit.</summary>
		public bool wyvernSet;

		/// <summary>
		/// Runs first every tick, so each flag holds only while its set's UpdateArmorSet raises it again.
		/// </summary>
		public override void ResetEffects()
		{
			meiArmor = false;
			grenado = false;
			wyvernSet = false;
		}

		public override void OnHitNPC(Item item, NPC target, int damage, float knockback, bool crit)
		{
			OnHit(target, damage, knockback, crit);
		}

		public override void OnHitNPCWithProj(Projectile proj, NPC target, int damage, float knockback, bool crit)
		{
			OnHit(target, damage, knockback, crit);
		}

		/// <summary>
		/// With the Grenado Wood set, five seeds fan out upwards from the player.
		/// </summary>
		public override void Hurt(bool pvp, bool quiet, double damage, int hitDirection, bool crit)
		{
			if (!grenado)
				return;
			for (int i = -2; i <= 2; i++)
				Projectile.NewProjectile(player.Center.X, player.Center.Y, i * 3f, -6f, ProjectileID.Seed, 10, 2f, player.whoAmI);
		}

		/// <summary>
		/// A critical strike makes a snowflake at the target with the Endothermic set, and one time in
		/// five a Wyvern spirit at the player with the Poacher set. Both deal the hit's damage.
		/// </summary>
		private void OnHit(NPC target, int damage, float knockback, bool crit)
		{
			if (!crit)
				return;
			if (meiArmor)
				Projectile.NewProjectile(target.Center.X, target.Center.Y, 0f, 0f, ProjectileID.NorthPoleSnowflake, damage, knockback, player.whoAmI);
			if (wyvernSet && Main.rand.NextBool(5))
				Projectile.NewProjectile(player.Center.X, player.Center.Y, 0f, -8f, ModContent.ProjectileType<WyvernSpirit>(), damage, knockback, player.whoAmI);
		}
	}
}
