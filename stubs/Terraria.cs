// Stand-in for Terraria, the game that hosts the Scape mod, not rebuilt here: the world state, items,
// players, NPCs and projectiles with only the members that the mod and the example host use, and the
// host's part of a tick, a hit, a hurt and a right click. Nothing draws.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Xna.Framework;
using Terraria.DataStructures;
using Terraria.ModLoader;
using Terraria.Utilities;

namespace Terraria
{
	public static class Main
	{
		public static UnifiedRandom rand = new UnifiedRandom();
		public static bool expertMode;
		/// <summary>The items lying in the world.</summary>
		public static List<Item> item = new List<Item>();
		public static List<Projectile> projectile = new List<Projectile>();
		public static List<ModRecipe> recipe = new List<ModRecipe>();
	}

	public abstract class Entity
	{
		public int whoAmI;
		public Vector2 position;
		public Vector2 velocity;
		public int width;
		public int height;

		public Vector2 Center => position + new Vector2(width / 2f, height / 2f);
	}

	public class Item : Entity
	{
		public int type;
		public int stack = 1;
		public int maxStack = 1;
		public int value;
		public int rare;
		public int defense;
		public int damage;
		public int useStyle;
		public int useTime;
		public int useAnimation;
		public bool consumable;
		public bool expert;
		public bool vanity;
		public bool accessory;
		public bool melee;
		public bool ranged;
		public bool magic;
		public ModItem modItem;

		/// <summary>
		/// Makes this an item of that type; a mod item gets its own ModItem, set up by its SetDefaults.
		/// </summary>
		public void SetDefaults(int Type)
		{
			type = Type;
			modItem = ModContent.GetModItem(Type)?.NewInstance(this);
			modItem?.SetDefaults();
		}
	}

	public class Player : Entity
	{
		/// <summary>Head, body and legs.</summary>
		public Item[] armor = { new Item(), new Item(), new Item() };
		public Item[] inventory = Enumerable.Range(0, 58).Select(_ => new Item()).ToArray();
		public int selectedItem;
		public int[] buffType = new int[22];
		public int[] buffTime = new int[22];
		public int statDefense;
		public float meleeDamage;
		public float meleeSpeed;
		public float rangedDamage;
		public float magicDamage;
		public float minionDamage;
		public int magicCrit;
		public int thrownCrit;
		public int slotsMinions;
		public string setBonus = "";
		private readonly List<ModPlayer> modPlayers;

		public Player()
		{
			modPlayers = ModContent.players.Select(modPlayer => modPlayer.NewInstance(this)).ToList();
		}

		public Item HeldItem => inventory[selectedItem];

		public T GetModPlayer<T>() where T : ModPlayer => modPlayers.OfType<T>().First();

		public void AddBuff(int type, int time, bool quiet = true)
		{
			int slot = Array.IndexOf(buffType, type);
			if (slot < 0)
				slot = Array.IndexOf(buffType, 0);
			buffType[slot] = type;
			buffTime[slot] = time;
		}

		/// <summary>
		/// Puts a new item of that type into the first empty inventory slot.
		/// </summary>
		public void QuickSpawnItem(int item, int stack = 1)
		{
			Item slot = inventory.First(i => i.type == 0);
			slot.SetDefaults(item);
			slot.stack = stack;
		}

		/// <summary>
		/// One tick of the host's update: each ModPlayer's ResetEffects, the stats back to their base
		/// values, each worn piece's defense and UpdateEquip, then the head piece's set check and,
		/// when it holds, its UpdateArmorSet.
		/// </summary>
		public void Update()
		{
			foreach (ModPlayer modPlayer in modPlayers)
				modPlayer.ResetEffects();
			statDefense = 0;
			meleeDamage = meleeSpeed = rangedDamage = magicDamage = minionDamage = 1f;
			magicCrit = thrownCrit = 4;
			slotsMinions = 0;
			setBonus = "";
			foreach (Item piece in armor)
			{
				statDefense += piece.defense;
				piece.modItem?.UpdateEquip(this);
			}
			ModItem head = armor[0].modItem;
			if (head != null && head.IsArmorSet(armor[0], armor[1], armor[2]))
				head.UpdateArmorSet(this);
		}

		/// <summary>
		/// The host's part of this player striking an NPC, with the held item or, where one is given,
		/// with a projectile: every ModPlayer's hook hears of it.
		/// </summary>
		public void HitNPC(NPC target, int damage, float knockback, bool crit, Projectile proj = null)
		{
			foreach (ModPlayer modPlayer in modPlayers)
			{
				if (proj == null)
					modPlayer.OnHitNPC(HeldItem, target, damage, knockback, crit);
				else
					modPlayer.OnHitNPCWithProj(proj, target, damage, knockback, crit);
			}
		}

		public void Hurt(PlayerDeathReason damageSource, int Damage, int hitDirection, bool pvp = false, bool quiet = false, bool Crit = false)
		{
			foreach (ModPlayer modPlayer in modPlayers)
				modPlayer.Hurt(pvp, quiet, Damage, hitDirection, Crit);
		}

		/// <summary>
		/// The host's part of a right click on an item: when its CanRightClick answers true, one of
		/// the stack is used up and its OpenBossBag runs.
		/// </summary>
		public void RightClick(Item item)
		{
			if (item.modItem == null || !item.modItem.CanRightClick())
				return;
			item.stack--;
			item.modItem.OpenBossBag(this);
		}
	}

	public class NPC : Entity
	{
		public int type;
		public int lifeMax;
		public int damage;
		public int defense;
		public int aiStyle;
		public bool boss;
		public ModNPC modNPC;

		public void SetDefaults(int Type)
		{
			type = Type;
			modNPC = ModContent.GetModNPC(Type)?.NewInstance(this);
			modNPC?.SetDefaults();
		}

		/// <summary>
		/// What the host runs when this NPC dies.
		/// </summary>
		public void NPCLoot()
		{
			modNPC?.NPCLoot();
		}

		/// <summary>
		/// Drops the loaded treasure bag whose BossBagNPC is this NPC's type into the world.
		/// </summary>
		public void DropBossBags()
		{
			ModItem bag = ModContent.items.FirstOrDefault(modItem => modItem.BossBagNPC == type);
			if (bag == null)
				return;
			Item dropped = new Item { position = position };
			dropped.SetDefaults(bag.item.type);
			Main.item.Add(dropped);
		}
	}

	public class Projectile : Entity
	{
		public int type;
		public int damage;
		public float knockBack;
		public int owner = 255;
		public int aiStyle;
		public int penetrate = 1;
		public int timeLeft = 3600;
		public bool friendly;
		public bool ranged;
		public ModProjectile modProjectile;

		public void SetDefaults(int Type)
		{
			type = Type;
			modProjectile = ModContent.GetModProjectile(Type)?.NewInstance(this);
			modProjectile?.SetDefaults();
		}

		/// <summary>
		/// Puts a new projectile of that type, centred on (X, Y), into the world, and answers its
		/// index in Main.projectile.
		/// </summary>
		public static int NewProjectile(float X, float Y, float SpeedX, float SpeedY, int Type, int Damage, float KnockBack, int Owner = 255)
		{
			Projectile projectile = new Projectile();
			projectile.SetDefaults(Type);
			projectile.position = new Vector2(X - projectile.width / 2f, Y - projectile.height / 2f);
			projectile.velocity = new Vector2(SpeedX, SpeedY);
			projectile.damage = Damage;
			projectile.knockBack = KnockBack;
			projectile.owner = Owner;
			projectile.whoAmI = Main.projectile.Count;
			Main.projectile.Add(projectile);
			return projectile.whoAmI;
		}
	}
}

namespace Terraria.Utilities
{
	public class UnifiedRandom : Random
	{
		public UnifiedRandom() { }

		public UnifiedRandom(int seed) : base(seed) { }

		/// <summary>True one time in n.</summary>
		public bool NextBool(int n) => Next(n) == 0;
	}
}

namespace Terraria.DataStructures
{
	/// <summary>What hurt a player; the stand-in keeps nothing of it.</summary>
	public class PlayerDeathReason { }
}

namespace Terraria.GameInput
{
	/// <summary>The player's input for a tick; the stand-in reads no input.</summary>
	public class TriggersSet { }
}
