// Stand-in for tModLoader 0.11, the modding host of Terraria, not rebuilt here: the mod types with
// only the members that the Scape mod uses, and the host's part of loading a mod. Nothing draws.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Terraria.ID;

namespace Terraria.ModLoader
{
	public class Mod
	{
		/// <summary>
		/// The type of this mod's item with that class name, 0 where none is loaded.
		/// </summary>
		public int ItemType(string name) => ModContent.items.FirstOrDefault(modItem => modItem.mod == this && modItem.GetType().Name == name)?.item.type ?? 0;
	}

	public class ModTranslation
	{
		private string text = "";

		public void SetDefault(string value) => text = value;

		public string GetDefault() => text;
	}

	public enum EquipType { Head, Body, Legs }

	/// <summary>
	/// Asks the host for an equip texture; the stand-in draws nothing, so it loads none.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class)]
	public class AutoloadEquip : Attribute
	{
		public AutoloadEquip(params EquipType[] equipTypes) { }
	}

	public class ModItem
	{
		public Item item = new Item();
		public Mod mod;
		public ModTranslation DisplayName = new ModTranslation();
		public ModTranslation Tooltip = new ModTranslation();

		public virtual void SetStaticDefaults() { }

		public virtual void SetDefaults() { }

		public virtual void UpdateEquip(Player player) { }

		public virtual bool IsArmorSet(Item head, Item body, Item legs) => false;

		public virtual void UpdateArmorSet(Player player) { }

		public virtual void AddRecipes() { }

		public virtual bool DrawHead() => true;

		public virtual bool DrawBody() => true;

		public virtual bool DrawLegs() => true;

		public virtual bool CanRightClick() => false;

		public virtual void OpenBossBag(Player player) { }

		public virtual int BossBagNPC => 0;

		internal ModItem NewInstance(Item item)
		{
			ModItem copy = (ModItem)MemberwiseClone();
			copy.item = item;
			return copy;
		}
	}

	public class ModNPC
	{
		public NPC npc = new NPC();
		public Mod mod;
		public ModTranslation DisplayName = new ModTranslation();

		public virtual void SetStaticDefaults() { }

		public virtual void SetDefaults() { }

		public virtual void NPCLoot() { }

		internal ModNPC NewInstance(NPC npc)
		{
			ModNPC copy = (ModNPC)MemberwiseClone();
			copy.npc = npc;
			return copy;
		}
	}

	public class ModProjectile
	{
		public Projectile projectile = new Projectile();
		public Mod mod;
		public ModTranslation DisplayName = new ModTranslation();
		/// <summary>The vanilla projectile whose AI this one borrows.</summary>
		public int aiType;

		public virtual void SetStaticDefaults() { }

		public virtual void SetDefaults() { }

		internal ModProjectile NewInstance(Projectile projectile)
		{
			ModProjectile copy = (ModProjectile)MemberwiseClone();
			copy.projectile = projectile;
			return copy;
		}
	}

	public class ModPlayer
	{
		public Player player;
		public Mod mod;

		public virtual void ResetEffects() { }

		public virtual void OnHitNPC(Item item, NPC target, int damage, float knockback, bool crit) { }

		public virtual void OnHitNPCWithProj(Projectile proj, NPC target, int damage, float knockback, bool crit) { }

		public virtual void Hurt(bool pvp, bool quiet, double damage, int hitDirection, bool crit) { }

		internal ModPlayer NewInstance(Player player)
		{
			ModPlayer copy = (ModPlayer)MemberwiseClone();
			copy.player = player;
			return copy;
		}
	}

	/// <summary>
	/// The loaded content, and its types.
	/// </summary>
	public static class ModContent
	{
		public static readonly List<ModItem> items = new List<ModItem>();
		public static readonly List<ModNPC> npcs = new List<ModNPC>();
		public static readonly List<ModProjectile> projectiles = new List<ModProjectile>();
		public static readonly List<ModPlayer> players = new List<ModPlayer>();

		public static int ItemType<T>() where T : ModItem => items.OfType<T>().FirstOrDefault()?.item.type ?? 0;

		public static int NPCType<T>() where T : ModNPC => npcs.OfType<T>().FirstOrDefault()?.npc.type ?? 0;

		public static int ProjectileType<T>() where T : ModProjectile => projectiles.OfType<T>().FirstOrDefault()?.projectile.type ?? 0;

		public static ModItem GetModItem(int type) => items.ElementAtOrDefault(type - ItemID.Count);

		public static ModNPC GetModNPC(int type) => npcs.ElementAtOrDefault(type - NPCID.Count);

		public static ModProjectile GetModProjectile(int type) => projectiles.ElementAtOrDefault(type - ProjectileID.Count);
	}

	public class ModRecipe
	{
		public readonly List<(int type, int stack)> ingredients = new List<(int type, int stack)>();
		public readonly List<int> tiles = new List<int>();
		public int resultType;
		public int resultStack;

		public ModRecipe(Mod mod) { }

		public void AddIngredient(int itemID, int stack = 1) => ingredients.Add((itemID, stack));

		public void AddTile(int tileID) => tiles.Add(tileID);

		public void SetResult(ModItem item, int stack = 1)
		{
			resultType = item.item.type;
			resultStack = stack;
		}

		public void AddRecipe() => Main.recipe.Add(this);
	}

	/// <summary>
	/// The host's part of loading a mod.
	/// </summary>
	public static class ModLoader
	{
		/// <summary>
		/// Drops what was loaded before, creates the assembly's Mod subclass and loads its content:
		/// each item, NPC, projectile and player gets its instance, with its type after vanilla's; the
		/// sets make room for the new items; then each SetStaticDefaults and SetDefaults run, and last
		/// every item's AddRecipes.
		/// </summary>
		public static Mod Load(Assembly assembly)
		{
			ModContent.items.Clear();
			ModContent.npcs.Clear();
			ModContent.projectiles.Clear();
			ModContent.players.Clear();
			Main.item.Clear();
			Main.projectile.Clear();
			Main.recipe.Clear();
			Type[] types = assembly.GetTypes().Where(type => !type.IsAbstract).OrderBy(type => type.FullName).ToArray();
			Mod mod = (Mod)Activator.CreateInstance(types.Single(type => type.IsSubclassOf(typeof(Mod))));
			foreach (Type type in types)
			{
				if (type.IsSubclassOf(typeof(ModItem)))
				{
					ModItem modItem = (ModItem)Activator.CreateInstance(type);
					modItem.mod = mod;
					modItem.item.type = ItemID.Count + ModContent.items.Count;
					ModContent.items.Add(modItem);
				}
				else if (type.IsSubclassOf(typeof(ModNPC)))
				{
					ModNPC modNPC = (ModNPC)Activator.CreateInstance(type);
					modNPC.mod = mod;
					modNPC.npc.type = NPCID.Count + ModContent.npcs.Count;
					ModContent.npcs.Add(modNPC);
				}
				else if (type.IsSubclassOf(typeof(ModProjectile)))
				{
					ModProjectile modProjectile = (ModProjectile)Activator.CreateInstance(type);
					modProjectile.mod = mod;
					modProjectile.projectile.type = ProjectileID.Count + ModContent.projectiles.Count;
					ModContent.projectiles.Add(modProjectile);
				}
				else if (type.IsSubclassOf(typeof(ModPlayer)))
				{
					ModPlayer modPlayer = (ModPlayer)Activator.CreateInstance(type);
					modPlayer.mod = mod;
					ModContent.players.Add(modPlayer);
				}
			}
			ItemID.Sets.SortingPriorityMaterials = Enumerable.Repeat(-1, ItemID.Count + ModContent.items.Count).ToArray();
			foreach (ModItem modItem in ModContent.items)
			{
				modItem.SetStaticDefaults();
				modItem.SetDefaults();
			}
			foreach (ModNPC modNPC in ModContent.npcs)
			{
				modNPC.SetStaticDefaults();
				modNPC.SetDefaults();
			}
			foreach (ModProjectile modProjectile in ModContent.projectiles)
			{
				modProjectile.SetStaticDefaults();
				modProjectile.SetDefaults();
			}
			foreach (ModItem modItem in ModContent.items)
				modItem.AddRecipes();
			return mod;
		}
	}
}
