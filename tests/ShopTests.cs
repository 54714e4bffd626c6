/*
 * Checks the Shop scene: buying each upgrade, Multiply's and Bonusbuy's own effects, the price and
 * total labels, and the covers that go at set levels. Game resets klick, automatic and every level
 * to 0 before each test, and prices and levels are set by reflection from its Upgrades table.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class ShopTests : Game {

	public static IEnumerable<object[]> IncomeUpgrades {
		// Multiply and Bonusbuy have step 0 and are covered by their own tests.
		get { return Upgrades.Where(upgrade => (int) upgrade[4] > 0); }
	}

	[Theory]
	[MemberData(nameof(IncomeUpgrades))]
	public void BuyingAnIncomeUpgradeTakesThePriceAndRaisesIncomeByItsStep(string button, string level, string price, string label, int step) {
		Enter("Shop");
		Static("Main", price).SetValue(null, 1000.0);
		// Price 1000 taken from 1010 points leaves 10 after one buy.
		Main.klick = 1010;
		Click(button);
		Assert.Equal(10, Main.klick, 6);
		Assert.Equal(step, Main.automatic);
		// 1000 × 1.12 = 1120, so each buy raises the price by 12%.
		Assert.Equal(1120, (double) Static("Main", price).GetValue(null), 6);
		Assert.Equal(1, Static(button, level).GetValue(null));
		Assert.Equal("LvL: 1", Text(button));
		Assert.Equal("Price: 1120Sp", Text(label));
		// Too few points, then level 255, buy nothing.
		Click(button);
		// The click above found 10 points, under 1120, and bought nothing; at level 255, even 1e12
		// points buy nothing.
		Static(button, level).SetValue(null, 255);
		Main.klick = 1e12;
		Click(button);
		Assert.Equal(step, Main.automatic);
		Assert.Equal(1e12, Main.klick);
	}

	[Fact]
	public void MultiplyBuysOneLevelATap() {
		Main.klicks = 1;
		Main.multiplykordaja = 1;
		Main.MultiplyHind = 2500;
		Main.klick = 1e9;
		Enter("Shop");
		Click("Multiply");
		// The first level raises klicks from 1 to 2, and each later level doubles multiplykordaja.
		Assert.Equal((1, 2, 1), (Multiply.MultiplyLevel, Main.klicks, Main.multiplykordaja));
		Click("Multiply");
		Assert.Equal((2, 2, 2), (Multiply.MultiplyLevel, Main.klicks, Main.multiplykordaja));
		Click("Multiply");
		Assert.Equal((3, 2, 4), (Multiply.MultiplyLevel, Main.klicks, Main.multiplykordaja));
		// The prices paid go 2500, 2800, 3136, each 1.12 times the one before, which leaves
		// 3512.32 as the next price.
		Assert.Equal(1e9 - 2500 - 2800 - 3136, Main.klick, 6);
		Assert.Equal(3512.32, Main.MultiplyHind, 6);
		Assert.Equal("LvL: 3", Text("Multiply"));
	}

	[Fact]
	public void BonusBuyRaisesTheBonusSeconds() {
		Main.BonusBuyHind = 840000;
		Main.klick = 840000;
		bonustime.bonussekundid = 0;
		Enter("Shop");
		Click("Bonusbuy");
		Assert.Equal((0, 1, 1), (Main.klick, bonustime.bonussekundid, Bonusbuy.BonusBuylevel));
		Assert.Equal(940800, Main.BonusBuyHind, 6);
	}

	[Fact]
	public void PriceBoardShowsEachPriceInItsUnitAndMaxLevel() {
		Enter("Shop");
		(double value, string text)[] units = {
			(1234.9, "1234Sp"), (2500000, "2.50MSp"), (2500000000, "2.50BSp"),
			(2500000000000, "2.50TSp"), (2500000000000000, "2.50QDSp"),
		};
		// 1234.9 shows as 1234, with its fraction dropped, while the larger units show two
		// decimals, such as 2.50M for 2500000.
		foreach ((double value, string text) in units) {
			Main.klick = value;
			foreach (object[] upgrade in Upgrades) {
				Static("Main", (string) upgrade[2]).SetValue(null, value);
			}
			Application.Frame(0);
			Assert.Equal("Score: " + text, Text("score"));
			Assert.All(Upgrades, upgrade => Assert.Equal("Price: " + text, Text((string) upgrade[3])));
		}
		foreach (object[] upgrade in Upgrades) {
			// Level 255 makes every price read MAX LVL.
			Static((string) upgrade[0], (string) upgrade[1]).SetValue(null, 255);
		}
		Application.Frame(0);
		Assert.All(Upgrades, upgrade => Assert.Equal("Price: MAX LVL", Text((string) upgrade[3])));
	}

	[Fact]
	public void TotalsShowIncomeAndTheSumOfAllLevels() {
		Main.automatic = 12.5;
		for (int i = 0; i < Upgrades.Length; i++) {
			// Levels 1, 2, 4 and so on up to 4096 over the 13 upgrades sum to 2^13 − 1 = 8191, so
			// a level left out or counted twice changes the total.
			Static((string) Upgrades[i][0], (string) Upgrades[i][1]).SetValue(null, 1 << i);
		}
		Enter("Shop");
		Assert.Equal("Sps: 12.5", Text("Sps"));
		Assert.Equal("Total LvL's: 8191", Text("LvL"));
	}

	[Theory]
	[InlineData(2, "kasi", "kasilevel", 2)]
	[InlineData(3, "dualfinger", "dualfingerlevel", 5)]
	[InlineData(4, "Multiply", "MultiplyLevel", 8)]
	[InlineData(5, "slowrobohand", "slowrobohandlevel", 10)]
	[InlineData(6, "fastrobohand", "fastrobohandlevel", 13)]
	[InlineData(7, "AtomHand", "AtomHandlevel", 15)]
	[InlineData(8, "Labor", "Laborlevel", 18)]
	[InlineData(9, "Kvant", "Kvantlevel", 19)]
	[InlineData(10, "Nuclear", "Nuclearlevel", 20)]
	[InlineData(11, "SlapBox", "SlapBoxlevel", 20)]
	[InlineData(12, "HotHand", "HotHandlevel", 25)]
	[InlineData(13, "HandGear", "HandGearlevel", 25)]
	public void ACoverStaysBelowItsLevelAndGoesAtIt(int shop, string button, string level, int unlock) {
		Static(button, level).SetValue(null, unlock - 1);
		Enter("Shop");
		// One level short of the unlock, all 12 covers, pood2 to pood13, are live.
		Assert.Equal(12, Application.objects.Count(obj => obj.name.StartsWith("pood")));
		Static(button, level).SetValue(null, unlock);
		// One frame at the unlock level is enough for that cover to go.
		Application.Frame(0);
		Assert.Null(Find("pood" + shop));
		Assert.Equal(11, Application.objects.Count(obj => obj.name.StartsWith("pood")));
	}
}
