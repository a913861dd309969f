using System.Linq;
using Scape.Items.Armor;
using Scape.Items.Other;
using Terraria;
using Terraria.ID;
using Terraria.ModLoader;
using Xunit;

namespace Scape.Tests
{
	public class ModTests
	{
		[Fact]
		public void MaterialsSortAndAreFoundByName()
		{
			Mod mod = Host.Load();
			Assert.Equal(43, ItemID.Sets.SortingPriorityMaterials[ModContent.ItemType<Shadowflame>()]);
			// Load fills the array with -1, and mod.ItemType answers 0 for a name it cannot find.
			// A missing name would therefore read vanilla slot 0, which holds -1, and fail the
			// assertion.
			foreach (int type in new[] { mod.ItemType("IcyResidue"), mod.ItemType("ChlorinatedScale"), mod.ItemType("CopperHusk"), mod.ItemType("GrenadoWood"), mod.ItemType("PoacherScale"), mod.ItemType("WyvernSkin") })
				Assert.Equal(9, ItemID.Sets.SortingPriorityMaterials[type]);
			Assert.IsType<IcyResidue>(ModContent.GetModItem(mod.ItemType("IcyResidue")));
		}

		[Fact]
		public void WornPiecesGiveTheirBonus()
		{
			Player scout = Host.Wear<DesertScoutCap, DesertScoutCoat, DesertScoutBoots>();
			// Update resets rangedDamage to 1 before the pieces run, so 1.03 means the worn pieces
			// added 0.03 in total. The comparison uses 3 decimal places.
			Assert.Equal(1.03f, scout.rangedDamage, 3);
			Assert.Equal(5, scout.statDefense);
			Player horrified = Host.Wear<petscop, ShadeCasterRobe, ShadeCasterPants>();
			Assert.Equal(3, horrified.statDefense);
			// If the buff is missing, IndexOf returns -1 and the index throws, so this line also
			// fails when the buff is absent.
			Assert.Equal(666, horrified.buffTime[System.Array.IndexOf(horrified.buffType, BuffID.Horrified)]);
		}

		[Fact]
		public void OnlyTheFullSetGivesItsBonus()
		{
			Player endothermic = Host.Wear<EndothermicHood, EndothermicArmor, EndothermicBoots>();
			Assert.Equal("Dealing critical strikes creates a snowflake", endothermic.setBonus);
			Assert.Equal(1.08f, endothermic.minionDamage, 3);
			Assert.Equal(1, endothermic.slotsMinions);
			Assert.True(endothermic.GetModPlayer<ScapePlayer>().meiArmor);
			Player mixed = Host.Wear<EndothermicHood, DesertScoutCoat, EndothermicBoots>();
			// The head's IsArmorSet fails with a foreign body piece, so UpdateArmorSet never runs
			// and the values cleared at the start of the tick stay empty and false.
			Assert.Equal("", mixed.setBonus);
			Assert.False(mixed.GetModPlayer<ScapePlayer>().meiArmor);
		}

		[Fact]
		public void RecipesTakeTheirIngredients()
		{
			Host.Load();
			ModRecipe hood = Main.recipe.Single(r => r.resultType == ModContent.ItemType<EndothermicHood>());
			Assert.Equal(new[] { (ModContent.ItemType<IcyResidue>(), 8) }, hood.ingredients);
			Assert.Equal(new[] { TileID.Anvils }, hood.tiles);
			Assert.Equal(6, Main.recipe.Single(r => r.resultType == ModContent.ItemType<GrenadoWood>()).resultStack);
			// A type of 0 is what ItemType answers for content that is not loaded, so this catches
			// a recipe that names a missing item.
			Assert.DoesNotContain(Main.recipe.SelectMany(r => r.ingredients), i => i.type == 0);
		}
	}
}
