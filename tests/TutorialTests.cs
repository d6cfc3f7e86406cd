/*
 * Each test plays one tutorial scene with a timed script of waits, drags, clicks and pointer
 * moves, then checks the printed objects, sounds, scene loads and saved prefs. CareToMediumLeaves
 * is a shared prefix for tutorial1 that the first two tests extend. Sorted checks the order of two
 * markers and returns the output unchanged, so several checks can be nested into one chain.
 */
using System.Linq;
using Xunit;

// Design jobs 4 to 7: the four tutorial lessons, played from their scenes to the tutorial menu.
public class TutorialTests
{
	// Tutorial 1 up to the end of step 16, the medium leaves eaten.
	const string CareToMediumLeaves = "wait 3; drag tutorial_formade1 -2.1 -0.2; wait 2.6; drag tutorial_buttons1 -2.1 -0.2; wait 11.7; "
		+ "drag tutorial_netbutton1 -2.1 -0.2; wait 1.1; drag net -4 3.5; click wormpoo1; click wormpoo2; click wormpoo3; drag net 1 3.5; "
		+ "wait 3.1; drag tutorial_buttonm1 -2.1 -0.2; wait 8.6";

	/// <summary>
	/// If first is missing, its index is -1 and the check fails. If second is missing, its index is
	/// -1, which no found index is below, so the check also fails.
	/// </summary>
	static string Sorted(string output, string first, string second)
	{
		Assert.True(output.IndexOf(first) >= 0 && output.IndexOf(first) < output.IndexOf(second), first + " before " + second);
		return output;
	}

	[Fact]
	public void CareLessonGoesThroughItsStepsAndSavesStageTwo()
	{
		string output = Player.Run(CareToMediumLeaves + "; click tutorial1; wait 3.1; drag tutorial_buttonl1 -2.1 -0.2; wait 11.7; show; prefs; click finishbutton", "", "tutorial1");
		Assert.Contains("formade 0 0\ntrigger: powder", output);
		Assert.Contains("worm4 0 0", output);
		Assert.Contains("finishbutton 4.5 3.5", output);
		Assert.Contains("dirty = -3", output);
		Assert.Contains("tutorial = 2", output);
		// Stage two must be saved before the return to the tutorial menu, not after it.
		Sorted(output, "tutorial = 2", "scene tutorial-menu");
	}

	[Fact]
	public void CareLessonWaitsForATapAfterTheMediumLeaves()
	{
		string output = Player.Run(CareToMediumLeaves + "; wait 5; show; click tutorial1; wait 0.1; show", "", "tutorial1");
		// LastIndexOf cuts the output at the second show's listing, so waiting holds only the
		// state printed before the tap.
		string waiting = output.Substring(0, output.LastIndexOf("tutorial1 -6.5 3.5"));
		Assert.Contains("worm2 0 0", waiting);
		Assert.DoesNotContain("worm3", waiting);
		Assert.Contains("worm3 0 0\n", output.Substring(waiting.Length));
	}

	[Fact]
	public void CarePiecesActOnlyAtTheirStepAndSnapBackOutsideTheCircle()
	{
		// buttons1 is dragged and wormpoo1 clicked before their steps, and formade1 is dropped at
		// 2 2, outside the circle. The first show must list the pieces back at their home spots,
		// with no leaves and no trigger.
		string output = Player.Run("wait 3; drag tutorial_buttons1 -2.1 -0.2; click wormpoo1; drag tutorial_formade1 2 2; show; drag tutorial_formade1 -2.1 -0.2; show", "", "tutorial1");
		string before = output.Substring(0, output.LastIndexOf("tutorial1 -6.5 3.5"));
		Assert.Contains("tutorial_formade1 -5.5 3.5\ntutorial_buttons1 -4.5 3.5", before);
		Assert.DoesNotContain("leafs", before);
		Assert.DoesNotContain("trigger", before);
		Assert.Contains("formade 0 0\ntrigger: powder", output);
	}

	[Fact]
	public void SilkLessonSortsChoosesWaterReelsAndSavesStageThree()
	{
		// Twenty-two left–right move pairs while main23 is held, matched by count = 22.
		string reel = string.Concat(Enumerable.Repeat("move -2 0; move 2 0; ", 22));
		string output = Player.Run("wait 3; drag tutorial_drag211 3 -0.7; drag tutorial_drag212 3 -0.7; drag tutorial_drag213 3 -0.7; click tutorial_ok21; "
			+ "wait 3; click tutorial_left22; click tutorial_left22; click tutorial_ok22; click next; "
			+ "down main23; " + reel + "up; click finishbutton; "
			+ "click startbutton; wait 6.9; click finishbutton; prefs; wait 0.2; click finishbutton; prefs; click finishbuttonA", "", "tutorial2-1");
		Sorted(Sorted(Sorted(output, "scene tutorial2-2", "scene tutorial2-3"), "count = 22", "scene tutorial2-4"), "tutorial = 3", "scene tutorial-menu");
		// Skip(1) leaves one part for each match. The prefs are printed twice, so exactly one
		// match means the dump taken after the 6.9 s finish click lacked stage three.
		Assert.Single(output.Split("tutorial = 3").Skip(1));
	}

	[Fact]
	public void SortingLessonMovesOnOnlyForDropsInTheRightCircle()
	{
		// tutorial_drag211 is first dropped at -2.8 -0.7, where the show finds it still lying with
		// arrow2 up. Only after its drop at 3 -0.7 does arrow3 appear.
		string output = Player.Run("wait 3; drag tutorial_drag211 -2.8 -0.7; drag tutorial_drag212 3 -0.7; wait 0.1; show; drag tutorial_drag211 0 -3; drag tutorial_drag211 3 -0.7; wait 0.1; show", "", "tutorial2-1");
		string first = output.Substring(0, output.LastIndexOf("tutorial21 -6.5"));
		Assert.Contains("tutorial_drag211 -2.8 -0.7\ntutorial_drag212 -4.5 3.5", first);
		Assert.Contains("arrow2 0 0", first);
		Assert.Contains("tutorial_drag211 3 -0.7\ntutorial_drag212 -4.5 3.5", output);
		Assert.Contains("arrow3 0 0", output.Substring(first.Length));
	}

	[Fact]
	public void WashLessonRunsSoapSodaAndCordThenSavesTheColourAndStageFour()
	{
		// Ten down-and-up pulls on the cord while it is held, matched by count = 10.
		string pulls = string.Concat(Enumerable.Repeat("move -3.5 2; move -3.5 -0.5; ", 10));
		string output = Player.Run("drag tutorial_soap31 -2.1 -0.2; wait 3; drag tutorial_soda31 -2.1 -0.2; drag tutorial_soap31 -2.1 -0.2; wait 9.3; "
			+ "drag tutorial_soda31 -2.1 -0.2; wait 6.6; down tutorial_drag31; " + pulls + "up; wait 3; click nextbutton; "
			+ "wait 12.1; click tutorial_right32; click tutorial_right32; click tutorial_left32; click tutorial_ok32; click tutorial_right32; show; prefs; click finishbutton", "", "tutorial3-1");
		Assert.Contains("count = 10", output);
		Sorted(output, "scene tutorial3-2", "scene tutorial-menu");
		Assert.Contains("B 0 0\nB1 0 0", output);
		Assert.Contains("color = 2\ntutorial = 4", output);
	}

	[Fact]
	public void RhythmLessonGradesFourBeatsThenTheFinalLeadsToTheMenu()
	{
		string output = Player.Run("wait 3.6; click button; wait 4.1; click tutorial_button4; wait 4.8; click tutorial_button4; wait 1.96; click tutorial_button4; "
			+ "wait 1.76; click tutorial_button4; wait 4.46; show; prefs; click result01; click final_button; wait 12.1; prefs", "", "tutorial4");
		// The grades must be printed in this order, one pair per Sorted call.
		Sorted(Sorted(Sorted(output, "Perfect!", "Cool!"), "Cool!", "Bad!"), "Bad!", "Miss");
		Assert.Contains("Perfect_L 0 0\nlabel: 2\nCool_L 0 0\nlabel: 1\nBad_L 0 0\nlabel: 1\nMiss_L 0 0\nlabel: 1", output);
		Assert.Contains("score4 = 70\ntutorial = 5", output);
		// The final scene leads back through the tutorial menu to Menu, and tutorial_a = 1 is
		// saved only after that.
		Sorted(Sorted(Sorted(output, "scene final", "scene tutorial-menu"), "scene tutorial-menu", "scene Menu"), "scene Menu", "tutorial_a = 1");
		// menu = 1 is looked for only in the output after Menu loads.
		Assert.Contains("menu = 1", output.Substring(output.IndexOf("scene Menu")));
	}

	[Fact]
	public void RhythmLessonPlayButtonWaitsHalfASecondIntoItsStep()
	{
		string output = Player.Run("wait 3.1; click button; wait 0.5; click button; wait 2.1; show", "", "tutorial4");
		// Exactly one button sound means that only one of the clicks, at 3.1 s and at 3.6 s, is
		// accepted.
		Assert.Single(output.Split("sound button_sound").Skip(1));
		Assert.Contains("text2 0 0", output);
	}
}
