/*
 * Checks LevelButton through the console text the stubs print. Output points Console.Out at a
 * StringWriter, runs the action and returns what it caught. Each test builds a button named after
 * its level with Program.Button.
 */
using UnityEngine;
using Xunit;

public class LevelButtonTests {
	static string Output(Action action)
	{
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		action();
		return output.ToString();
	}

	[Fact]
	public void StartStartsHeyzapAndLabelsTheButtonWithItsName()
	{
		LevelButton button = Program.Button("7");
		Assert.Equal("Heyzap started\n", Output(() => button.SendMessage("Start")));
		Assert.Equal("7", button.transform.FindChild("Text").GetComponent<TextMesh>().text);
	}

	/// <summary>
	/// Each case expects that level's ad line before the load line; level 40 expects only the load
	/// line, so no ad is shown there.
	/// </summary>
	[Theory]
	[InlineData("3", "AdMob interstitial\n")]
	[InlineData("7", "Heyzap video\n")]
	[InlineData("9", "Heyzap incentivized\n")]
	[InlineData("15", "Chartboost interstitial\n")]
	[InlineData("22", "Heyzap interstitial\n")]
	[InlineData("40", "")]
	public void TapShowsTheAdOfTheLevelThenLoadsIt(string level, string ad)
	{
		Assert.Equal(ad + "Level " + level + " loaded\n", Output(() => Program.Button(level).SendMessage("OnMouseDown")));
	}

	[Fact]
	public void LevelSelectionLoadsTheLevelWithNoAd()
	{
		// The button is named 1, but the argument 5 decides which level loads.
		Assert.Equal("Level 5 loaded\n", Output(() => Program.Button("1").levelSelection(5)));
	}
}
