// The example host: plays the game's part from the command line, with the Scape mod loaded through
// the stand-in for Terraria with tModLoader. README.md lists its commands.
using System;
using System.Linq;
using System.Reflection;
using Terraria;
using Terraria.DataStructures;
using Terraria.ID;
using Terraria.ModLoader;

// Loads the Scape assembly through ModLoader.Load, which first clears any content, world items,
// projectiles and recipes from before. It then runs one command picked by the first argument. The
// commands list the loaded items, list the recipes, dress a player and replay hits, or kill the
// Arctician and open what it drops. The exit code is 0 on success, 1 for an unknown item or event
// name, and 2 for a usage error. Wear and Boss read the top-level args directly.
ModLoader.Load(Assembly.Load("Scape"));
switch (args.FirstOrDefault())
{
	case "items":
		foreach (ModItem modItem in ModContent.items)
		{
			Item item = modItem.item;
			Console.WriteLine($"{modItem.GetType().Name} (type {item.type}): {modItem.DisplayName.GetDefault()}");
			Console.WriteLine($"  tooltip: {modItem.Tooltip.GetDefault().Replace("\n", " / ")}");
			// SortingPriorityMaterials can be indexed by a mod item's type because Load resized it
			// to ItemID.Count plus the number of mod items.
			Console.WriteLine($"  defense {item.defense}, value {item.value}, rarity {item.rare}, max stack {item.maxStack}, material priority {ItemID.Sets.SortingPriorityMaterials[item.type]}");
		}
		return 0;
	case "recipes":
		foreach (ModRecipe recipe in Main.recipe)
		{
			string ingredients = string.Join(", ", recipe.ingredients.Select(i => $"{ItemName(i.type)} x{i.stack}"));
			Console.WriteLine($"{ItemName(recipe.resultType)} x{recipe.resultStack} <- {ingredients} at tiles {string.Join(", ", recipe.tiles)}");
		}
		return 0;
	// The verb and three piece names make 4 arguments, and each event adds a name and a count, so
	// the length stays even; "wear A B C crit 5" has 6.
	case "wear" when args.Length >= 4 && args.Length % 2 == 0:
		return Wear();
	case "boss" when args.Length == 2 && args[1] is "expert" or "normal":
		Boss(args[1] == "expert");
		return 0;
}
// Reached with no arguments, an unknown verb, or a verb whose guard fails.
Console.Error.WriteLine("usage: example items | recipes | wear HEAD BODY LEGS [crit N | hit N | hurt N]... | boss expert|normal");
return 2;

// A mod item by its class name, a vanilla one by its id.
string ItemName(int type) => ModContent.GetModItem(type)?.GetType().Name ?? $"item {type}";

int Wear()
{
	Player player = new Player();
	// Slots 0, 1 and 2 are head, body and legs, named by args[1] to args[3] as exact class names.
	for (int slot = 0; slot < 3; slot++)
	{
		ModItem piece = ModContent.items.FirstOrDefault(modItem => modItem.GetType().Name == args[slot + 1]);
		if (piece == null)
		{
			Console.Error.WriteLine($"no item is named {args[slot + 1]}");
			return 1;
		}
		// SetDefaults gives the slot its own ModItem copy, so the piece's hooks act on this
		// player's item.
		player.armor[slot].SetDefaults(piece.item.type);
	}
	// One tick resets the stats and set-bonus flags, then lets the pieces and any full set raise
	// them again.
	player.Update();
	Console.WriteLine($"defense {player.statDefense}");
	Console.WriteLine($"melee damage {player.meleeDamage:0.00}, melee speed {player.meleeSpeed:0.00}, ranged damage {player.rangedDamage:0.00}, magic damage {player.magicDamage:0.00}, minion damage {player.minionDamage:0.00}");
	Console.WriteLine($"magic crit {player.magicCrit}, thrown crit {player.thrownCrit}, minion slots {player.slotsMinions}");
	// A buffType of 0 marks an empty slot.
	Console.WriteLine("buffs: " + string.Join(", ", player.buffType.Zip(player.buffTime).Where(b => b.First != 0).Select(b => $"{b.First} for {b.Second} ticks")));
	Console.WriteLine($"set bonus: {player.setBonus}");
	Console.WriteLine($"draws head {player.armor[0].modItem.DrawHead()}, body {player.armor[1].modItem.DrawBody()}, legs {player.armor[2].modItem.DrawLegs()}");
	NPC target = new NPC();
	// Events come in name and count pairs from index 4, so e steps by 2.
	for (int e = 4; e < args.Length; e += 2)
	{
		// Main.projectile is only appended to, so skipping the earlier count leaves just this
		// event's projectiles.
		int spawnedBefore = Main.projectile.Count;
		// The event name is checked only inside this loop, so a count of 0 prints "spawned
		// nothing" for any name.
		for (int n = int.Parse(args[e + 1]); n > 0; n--)
		{
			if (args[e] == "hurt")
				player.Hurt(new PlayerDeathReason(), 10, 1);
			else if (args[e] is "crit" or "hit")
				player.HitNPC(target, 20, 2f, args[e] == "crit");
			else
			{
				Console.Error.WriteLine($"no event is named {args[e]}");
				return 1;
			}
		}
		// A mod projectile type is mapped back by its offset from ProjectileID.Count, so 714 gives
		// the first mod projectile; a vanilla id such as 344 gives a negative index and therefore
		// null.
		var spawned = Main.projectile.Skip(spawnedBefore).GroupBy(p => p.type)
			.Select(g => $"{ModContent.GetModProjectile(g.Key)?.DisplayName.GetDefault() ?? "projectile " + g.Key} x{g.Count()}");
		Console.WriteLine($"{args[e]} {args[e + 1]}: spawned {(spawned.Any() ? string.Join(", ", spawned) : "nothing")}");
	}
	return 0;
}

void Boss(bool expert)
{
	// Arctician.NPCLoot reads this global to decide whether to drop its bag.
	Main.expertMode = expert;
	NPC boss = new NPC();
	boss.SetDefaults(ModContent.npcs.First(modNPC => modNPC.GetType().Name == "Arctician").npc.type);
	boss.NPCLoot();
	Console.WriteLine($"The Arctician died in {(expert ? "expert" : "normal")} mode.");
	// Load cleared Main.item, so an empty list here means the kill dropped nothing.
	if (Main.item.Count == 0)
		Console.WriteLine("Nothing dropped.");
	foreach (Item dropped in Main.item)
	{
		Console.WriteLine($"Dropped: {dropped.modItem.DisplayName.GetDefault()} ({dropped.modItem.GetType().Name})");
		// A fresh player per drop means the inventory shows only what that item gave.
		Player player = new Player();
		player.RightClick(dropped);
		foreach (Item item in player.inventory.Where(i => i.modItem != null))
			Console.WriteLine($"  it gave: {item.modItem.DisplayName.GetDefault()}");
	}
}
