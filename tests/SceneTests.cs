/*
 * Checks each scene move. The state is saved before the next scene loads, ddd's banner flag is
 * cleared on leaving, and entering ddd twice makes one banner.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class SceneTests : Game {

	[Theory]
	[InlineData("MainScreen", "MainScreen", "ddd")]
	[InlineData("ddd", "toshopmenu", "shopvalik")]
	[InlineData("shopvalik", "Shop", "Shop")]
	[InlineData("shopvalik", "esc", "ddd")]
	[InlineData("Shop", "esc", "ddd")]
	[InlineData("ddd", "esc", "MainScreen")]
	public void EachMoveSavesThenLoadsItsScene(string from, string action, string to) {
		Enter(from);
		Main.klick = 42;
		if (action == "esc") {
			Escape();
		} else {
			Click(action);
		}
		Assert.Equal(to, Application.loadedLevelName);
		// The score is cleared before loading, so 42 can only come from the save made during the
		// move.
		Main.klick = 0;
		saveload.Load();
		Assert.Equal(42, Main.klick);
		if (from == "ddd") {
			Assert.False(banner.bannerbool);
		}
	}

	[Fact]
	public void EnteringDddMakesOneBannerAndEscapeDestroysIt() {
		banner.bannerbool = false;
		string made = Logged(() => Enter("ddd"));
		// Splitting on '\n' leaves an empty last part after the final newline.
		Assert.Equal(new[] { "BannerView ca-app-pub-3940256099942544/6300978111 at Bottom", "BannerView.LoadAd", "" }, made.Split('\n'));
		Assert.True(banner.bannerbool);
		Assert.Equal("", Logged(() => Enter("ddd")));
		Assert.Equal("BannerView.Destroy\n", Logged(Escape));
	}
}
