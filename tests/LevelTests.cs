/*
 * Plays the levels through Player.Run, which takes commands joined by "; ", a starting PlayerPrefs
 * text and a start scene, then asserts on the printed output: scene lines, sounds, show listings
 * and prefs dumps. Feed and Clean build rounds of commands that tests chain. After trims output,
 * so a check sees only what followed a given mark. Many tests split the output on the first line
 * of a show listing, "main1 -6.5 3.5", to check each listing alone.
 */
using System.Linq;
using Xunit;

// Design jobs 10 to 19 and 21: pause, the four levels, the final screen and the loose pieces.
public class LevelTests
{
	/// <summary>
	/// Drags netbutton1 onto (-2.1, -0.2), waits 1.1 s, drags the net to (-4, 0), taps the seven
	/// droppings and drags the net to (2.5, 0); the trailing "; " lets rounds be concatenated.
	/// </summary>
	const string Clean = "drag netbutton1 -2.1 -0.2; wait 1.1; drag net -4 0; click wormpoo1; click wormpoo2; click wormpoo3; click wormpoo4; click wormpoo5; click wormpoo6; click wormpoo7; drag net 2.5 0; ";

	// Waits for the hunger phase, feeds the leaf and waits out the growth and the droppings.
	static string Feed(string leaf)
	{
		// Feed("M") gives "wait 13; drag leafbuttonM11 -2.1 -0.2; wait 12; ".
		return "wait 13; drag leafbutton" + leaf + "11 -2.1 -0.2; wait 12; ";
	}

	/// <summary>
	/// Asserting first makes a missing mark fail with a message instead of an IndexOf of -1; the
	/// rest follows the first occurrence.
	/// </summary>
	static string After(string output, string text)
	{
		Assert.Contains(text, output);
		return output.Substring(output.IndexOf(text) + text.Length);
	}

	[Fact]
	public void PauseFreezesTheTimersUntilResumeAndRestartAndHomeLeave()
	{
		string output = Player.Run("wait 10; click pause_button; wait 20; prefs; click resume; wait 3.1; prefs; wait 12; click pause_button; click restart; wait 5; prefs; click pause_button; click home", "", "gameplay");
		// The dump taken during the 20 s pause must still show phase 0, before any phase-1 dump.
		Assert.Contains("worm_phase = 0", output.Substring(0, output.IndexOf("worm_phase = 1")));
		// After the first phase-1 dump, then after the restart's scene line, so only the restarted
		// run is checked.
		string restarted = After(After(output, "worm_phase = 1"), "scene gameplay");
		Assert.Contains("worm_phase = 0", restarted);
		Assert.Contains("scene Menu", restarted);
	}

	[Fact]
	public void WormGrowsOnTheRightLeavesPowderAndCleaningToTheFinish()
	{
		// One formade drop, then six feed-and-clean rounds with leaves S, S, M, M, L, L.
		string feeding = "wait 13; drag formade -2.1 -0.2; " + string.Concat(new[] { "S", "S", "M", "M", "L", "L" }.Select(leaf => Feed(leaf) + Clean));
		string output = Player.Run(feeding + "show; prefs; click finish; prefs", "sfx = 1\n", "gameplay");
		Assert.Contains("worm4 0 0", output);
		Assert.Contains("finish -0.5 -3.5", output);
		// Prefs lines come in key order, so score1, the preset sfx and worm_growth sit together.
		Assert.Contains("score1 = 100\nsfx = 1\nworm_growth = 6", output);
		Assert.Contains("menu = 2", After(output, "scene Menu"));
		Assert.DoesNotContain("Game Over", output);
	}

	[Fact]
	public void LeavesOfTheWrongSizeAndPowderLaterScoreLess()
	{
		string output = Player.Run("wait 13; drag leafbuttonL11 -2.1 -0.2; wait 12; " + Clean + Feed("M") + Clean + Feed("S") + "drag formade -2.1 -0.2; drag formade -2.1 -0.2; prefs", "", "gameplay");
		Assert.Contains("score1 = 5\n", output);
		Assert.Contains("score1 = 10\n", output);
		Assert.Contains("score1 = 15\n", output);
		Assert.DoesNotContain("score1 = 75", output);
		Assert.Contains("score1 = 45\nworm_growth = 3", output);
	}

	[Fact]
	public void WormDiesOfHungerAfterThirtySecondsOfItsHungryPhase()
	{
		// Listings at 42.9 s and 43.1 s put the death between them; the third, 5 s later, shows
		// the death screen.
		string output = Player.Run("wait 42.9; show; wait 0.2; show; wait 5; show", "", "gameplay");
		// Skipping the text before the first listing makes shows[i] the i-th listing.
		string[] shows = output.Split("main1 -6.5 3.5").Skip(1).ToArray();
		Assert.Contains("worm1 0 0", shows[0]);
		Assert.DoesNotContain("Game Over", output.Substring(0, output.IndexOf("main1 -6.5 3.5")));
		Assert.Contains("wormdead1 0 0", shows[1]);
		Assert.DoesNotContain("deadbg", shows[1]);
		Assert.Contains("deadbg 0 0\ndeadcircle 0 0\ndeadclose 0 0", shows[2]);
	}

	[Fact]
	public void WormDiesOfDirtAtSevenDroppingsShowingTheDeadWormOfItsSize()
	{
		string output = Player.Run(Feed("S") + Feed("S") + Feed("M") + Feed("M") + "show; prefs", "", "gameplay");
		Assert.Contains("Game Over", output);
		string dead = output.Substring(output.LastIndexOf("main1 -6.5 3.5"));
		Assert.Contains("wormdead3 0 0", dead);
		Assert.DoesNotContain("worm3 0 0", dead);
		Assert.DoesNotContain("wormdead2", dead);
		Assert.Contains("dirty = 7", dead);
	}

	[Fact]
	public void NetComesOnlyWithDroppingsAndGoesBackOnlyOnceClean()
	{
		string output = Player.Run("drag netbutton1 -2.1 -0.2; wait 1; show; " + Feed("S") + "drag netbutton1 -2.1 -0.2; wait 1.1; drag net -4 0; drag net 2.5 0; show; drag CleanButton 6 0; drag net -4 0; drag net 2.5 0; show; prefs", "", "gameplay");
		string[] shows = output.Split("main1 -6.5 3.5").Skip(1).ToArray();
		Assert.DoesNotContain("\nnet ", shows[0]);
		Assert.Contains("\nnet -0.5 3.5", shows[1]);
		Assert.DoesNotContain("\nnet ", shows[2]);
		Assert.Contains("CleanButton -6.5 -3.5", shows[2]);
		Assert.Contains("dirty = 0", shows[2]);
	}

	[Fact]
	public void EachDroppingLowersTheDirtOnceHoweverOftenItIsTapped()
	{
		string taps = string.Concat(Enumerable.Range(1, 7).Select(poo => "click wormpoo" + poo + "; click wormpoo" + poo + "; "));
		string output = Player.Run(Feed("S") + "prefs; drag netbutton1 -2.1 -0.2; wait 1.1; drag net -4 0; " + taps + "prefs", "", "gameplay");
		Assert.Contains("dirty = 0", After(output, "dirty = 3"));
	}

	[Fact]
	public void SortingScoresTwoForEachCocoonInItsCircle()
	{
		string[] sizes = { "s1", "s2", "s3", "s4", "s5", "s6", "s7", "s8", "m1", "m2", "m3", "m4", "m5", "m6", "m7", "l1", "l2", "l3", "l4", "l5" };
		// Each of the 20 pairs sends _bad to (-2.8, -0.7) and _good to (3, -0.7), inside the two
		// circles that Spot avoids; 40 pieces at 2 each make 80.
		string drops = string.Concat(sizes.Select(c => "drag " + c + "_bad -2.8 -0.7; drag " + c + "_good 3 -0.7; "));
		string output = Player.Run(drops + "click okbutton21; prefs", "", "gameplay2-1");
		Assert.Contains("score = 80\nscene gameplay2-2", output);
		Assert.Contains("score2 = 80.0", output);
	}

	[Fact]
	public void SortingLeavesCocoonsOutsideBothCirclesWhereTheyWere()
	{
		string output = Player.Run("drag s1_bad 3 -0.7; drag s1_good 0 0; drag s2_good 3 -0.7; wait 0.02; show; click okbutton21", "", "gameplay2-1");
		// -4.5 3.5 and -3.5 3.5 are the spots Spot gave the third and fourth objects placed, so
		// s1_good dropped at (0, 0) ends at its start.
		Assert.Contains("s1_bad 3 -0.7\ns1_good -4.5 3.5\ns2_bad -3.5 3.5\ns2_good 3 -0.7", output);
		Assert.Contains("score = 2\n", output);
	}

	[Fact]
	public void WaterChoiceAddsItsPointsOncePerVisit()
	{
		string output = Player.Run("click rightbutton22; click okbutton22; click okbutton22; click rightbutton22; prefs; load gameplay2-2; click leftbutton22; click leftbutton22; wait 0.02; show; click okbutton22; prefs; click next", "score2 = 40.0\n", "gameplay2-2");
		// Searching from index 10 passes over the start scene's own line and finds the one printed
		// by the load command.
		string first = output.Substring(0, output.IndexOf("scene gameplay2-2", 10));
		Assert.Contains("score2 = 45\n", first);
		Assert.Contains("score2 = 45.0", first);
		Assert.Contains("waterE 0 0", output.Substring(first.Length));
		Assert.Contains("score2 = 55\n", output);
		Assert.Contains("scene gameplay2-3", output);
	}

	[Fact]
	public void ReelTakesTwentyTwoSwipesToShowTheNextButton()
	{
		// 21 full swipes between x = -2 and 2; the 22nd stops at 1.4, and gameplay2-4 must not
		// load before count = 22 is printed.
		string swipes = string.Concat(Enumerable.Repeat("move -2 0; move 2 0; ", 21));
		string output = Player.Run("down main23; " + swipes + "move -2 0; move 1.4 0; up; click finishbutton; down main23; move -2 0; move 2 0; up; show; click finishbutton", "sfx = 1\n", "gameplay2-3");
		Assert.Contains("count = 21\n", output);
		Assert.DoesNotContain("gameplay2-4", output.Substring(0, output.IndexOf("count = 22")));
		Assert.Contains("ball01anim 0 0\ntrigger: 1", output);
		Assert.Contains("finishbutton -5.5 3.5", output);
		Assert.Contains("scene gameplay2-4", output);
	}

	[Fact]
	public void SilkDriesSevenSecondsAfterTheStartTapEvenAfterTheTutorial()
	{
		string output = Player.Run("click startbutton; load gameplay2-4; wait 8; show; click startbutton; wait 6.9; click finishbutton; wait 0.2; click final24; show; click finishbutton; prefs", "sfx = 1\n", "tutorial2-4");
		string level = After(output, "scene gameplay2-4");
		Assert.DoesNotContain("finishbutton", level.Substring(0, level.IndexOf("sound button_sound")));
		Assert.Contains("finishbutton -4.5 3.5", level);
		Assert.Contains("loading 0 0", level);
		Assert.Contains("menu = 3", After(level, "scene Menu"));
	}

	[Fact]
	public void WashesAddTwentyEachOneAtATimeThenTenPullsShowTheNextButton()
	{
		string pulls = string.Concat(Enumerable.Repeat("move -2.5 2; move -2.5 -0.5; ", 10));
		string output = Player.Run("drag Base31Button -2.1 -0.2; drag SodaButton31 -2.1 -0.2; prefs; wait 6.6; drag SodaButton31 -2.1 -0.2; wait 6.6; drag SoapButton31 -2.1 -0.2; wait 9.3; "
			+ "drag Base31Button -2.1 -0.2; prefs; down drag31; " + pulls + "up; wait 3; click nextbutton", "", "gameplay3-1");
		Assert.Contains("check3 = 1\ncheck30 = 1\nscore3 = 60", output);
		Assert.Contains("Base = 2\nSoap = 2\nSoda = 2\ncheck3 = 1\ncheck30 = 0\nscore3 = 100", output);
		Assert.Contains("count = 10", output);
		Assert.Contains("scene gameplay3-2", output);
	}

	[Fact]
	public void ColourIsChosenWithTheArrowsAndTheBalloonLeadsToTheMenu()
	{
		string output = Player.Run("click leftbutton32; click okbutton32; click rightbutton32; prefs; load gameplay3-2; click rightbutton32; click okbutton32; click balloon32; wait 0.02; show; click finish; prefs", "", "gameplay3-2");
		Assert.Contains("color = 5", output.Substring(0, output.IndexOf("scene gameplay3-2", 10)));
		string again = output.Substring(output.IndexOf("scene gameplay3-2", 10));
		Assert.Contains("color = 1", again);
		Assert.Contains("balloon 0 0\ntrigger: slide", again);
		Assert.DoesNotContain("none 0 0", again);
		Assert.Contains("menu = 4", After(again, "scene Menu"));
	}

	[Fact]
	public void RhythmGradesTenBeatsAndSavesTheScore()
	{
		string beats = "wait 8.3; wait 2.8; click button41; wait 3.76; click button41; wait 3.16; click button41; wait 3; click button41; wait 8.92; click button41; "
			+ string.Concat(Enumerable.Repeat("wait 3.76; click button41; ", 4));
		string output = Player.Run("click button; load gameplay4; wait 10; show; click button; " + beats + "wait 4; show; prefs; click result01", "bgm = 1\ncolor = 2\nsfx = 1\n", "gameplay4");
		// Only the run after the typed load of gameplay4 is checked.
		string again = output.Substring(output.LastIndexOf("scene gameplay4"));
		Assert.DoesNotContain("stop button41", again.Substring(0, again.IndexOf("main4 -6.5 3.5")));
		Assert.Contains("stop button41", again);
		Assert.Contains("bg02 0 0\ng02 0 0", again);
		Assert.DoesNotContain("bg01", again);
		Assert.Contains("Perfect_L 0 0\nlabel: 7\nCool_L 0 0\nlabel: 1\nBad_L 0 0\nlabel: 1\nMiss_L 0 0\nlabel: 1", again);
		Assert.Contains("score4 = 80", again);
		Assert.Contains("sound button_sound\nscene final", again);
	}

	[Fact]
	public void FinalShowsTheScoresTheirMeanAndTheColourThenGoesBack()
	{
		string output = Player.Run("wait 0.02; show; click final_button", "color = 3\nscore1 = 80\nscore2 = 60.0\nscore3 = 100\nscore4 = 84\ntutorial_a = 1\n", "final");
		Assert.Contains("label_1 0 0\nlabel: 80\nlabel_2 0 0\nlabel: 60\nlabel_3 0 0\nlabel: 100\nlabel_4 0 0\nlabel: 84\nlabel_total 0 0\nlabel: 81%\nbg03 0 0\nsource", output);
		Assert.Contains("scene Menu", output);
		// The same final screen with other prefs leads elsewhere; the next line checks its zero
		// listing.
		Assert.Contains("scene tutorial-menu", Player.Run("click final_button", "score2 = 3\n", "final"));
		Assert.Contains("label: 0\nlabel_total 0 0\nlabel: 0%\nbg01 0 0\nbg02", Player.Run("wait 0.02; show", "score2 = 3\n", "final"));
	}

	[Fact]
	public void LoosePiecesScoreCleanAndSound()
	{
		// A placement typed after load puts the script on an object named after its class, which
		// lands at the first spot, -6.5 3.5.
		string leaf = Player.Run("load leafbutton(button=.); drag leafbutton 6 0; drag leafbutton 0 0; wait 0.02; show; prefs", "", "Menu");
		Assert.Contains("worm_growth = 1\n", leaf);
		Assert.Contains("released\n4\nleafbutton -6.5 3.5", leaf);
		Assert.Contains("worm_growth = 1\nworm_phase = 2", leaf);
		// The start scene itself is a placement list, so the object is named DragScript.
		string stain = Player.Run("drag DragScript 6 0; wait 0.02; show", "", "DragScript(lava=.)");
		Assert.Contains("released\n3\n", stain);
		Assert.DoesNotContain("DragScript ", stain);
		// Two drops, to (4, 0) and then (6, 0), with a dump after each.
		string clean = Player.Run("drag CleanButton 4 0; prefs; drag CleanButton 6 0; prefs; wait 0.02; show", "dirty = 5\n", "CleanButton(button=.)");
		Assert.Contains("button = 2\ndirty = 5\n", clean);
		Assert.Contains("dirty = 0\nCleanButton -6.5 3.5", clean);
		string final = Player.Run("wait 0.02; show; click fbbutton", "sfx = 1\n", "final");
		Assert.DoesNotContain("loading", final);
		Assert.EndsWith("sound button_sound\n", final);
	}
}
