/*
 * Checks Main in ddd: a tap's gain and popup, income turning into score over frames, the score's
 * units and the autosave timer.
 */
using System.IO;
using UnityEngine;
using Xunit;

public class MainTests : Game {

	[Fact]
	public void TapAddsItsGainAndAPopupThatGoesAfterFourSeconds() {
		Main.klicks = 2;
		Main.multiplykordaja = 3;
		Main.boonus = 5;
		Enter("ddd");
		Click("Main");
		// The three values set above multiply to the 30 expected.
		Assert.Equal(30, Main.klick);
		Assert.Equal("30", Text("nr(Clone)"));
		Assert.Equal(new Vector3(255, -555, -4), Find("nr(Clone)").position);
		Application.Frame(3.9f);
		Assert.NotNull(Find("nr(Clone)"));
		Application.Frame(0.2f);
		Assert.Null(Find("nr(Clone)"));
	}

	[Fact]
	public void IncomeComesInStepsOfATenthAndDropsTheRest() {
		Main.automatic = 10;
		Enter("ddd");
		// A 0.5 s frame gives one step of automatic / 10 = 1. The 0.05 s frame gives none, yet
		// together with the 0.06 s after it, it passes a tenth.
		Application.Frame(0.5f);
		Assert.Equal(1, Main.klick);
		Application.Frame(0.05f);
		Assert.Equal(1, Main.klick);
		Application.Frame(0.06f);
		Assert.Equal(2, Main.klick);
	}

	[Theory]
	[InlineData(999999.9, "Score: 999999Sp")]
	[InlineData(2500000, "Score: 2.50MSp")]
	[InlineData(2500000000, "Score: 2.50BSp")]
	[InlineData(3400000000000, "Score: 3.40TSp")]
	[InlineData(5000000000000000, "Score: 5.00QDSp")]
	public void ScoreShowsInTheLargestUnitReached(double score, string text) {
		Enter("ddd");
		Main.klick = score;
		Application.Frame(0);
		Assert.Equal(text, Text("Main"));
	}

	[Fact]
	public void AutosaveComesAfterSixtySeconds() {
		Enter("ddd");
		// The timer crosses 60 s only with the next frame.
		Application.Frame(59);
		Assert.False(File.Exists(SaveFile));
		Application.Frame(2);
		Assert.True(File.Exists(SaveFile));
	}
}
