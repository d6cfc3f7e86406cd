/*
 * Each test starts the player through Player.Run with a command script, optional saved prefs and a
 * starting scene, then searches the printed text for scene loads, sounds, object positions and
 * prefs. Timings are pinned by running one case just under a threshold and one just over it.
 * Output is often cut at a marker, such as a sound or an object name, to check what had or had not
 * happened before it.
 */
using Xunit;

// Design jobs 1, 2, 3, 8 and 9: the splash, the intro, the tutorial menu, the menu and its settings.
public class StartTests
{
	[Fact]
	public void SplashGoesToIntroAfterSevenSecondsOrToMenuOnceTheTutorialIsDone()
	{
		// At 6.9 s the splash must still be up; the 7.1 s run below gives the other side of the
		// seven-second switch.
		Assert.DoesNotContain("scene intro", Player.Run("wait 6.9"));
		// The prefs command after the wait shows that reaching the intro saved menu = 1.
		string first = Player.Run("wait 7.1; prefs");
		Assert.Contains("scene intro", first);
		Assert.Contains("menu = 1", first);
		// With tutorial_a = 1 already saved, the same wait must load Menu instead of the intro.
		string later = Player.Run("wait 7.1", "tutorial_a = 1\n");
		Assert.Contains("scene Menu", later);
		Assert.DoesNotContain("scene intro", later);
	}

	[Fact]
	public void IntroSkipShowsThePlayButtonAndPlayGoesToTheTutorialMenu()
	{
		string output = Player.Run("wait 0.02; show; click button; click skip; show; click button; prefs", scene: "intro");
		// Everything printed before the skip sound must show no button and no scene load, so the
		// first show and click did nothing.
		string before = output.Substring(0, output.IndexOf("sound skip_sound"));
		Assert.DoesNotContain("button ", before);
		Assert.DoesNotContain("scene tutorial-menu", before);
		Assert.Contains("button -4.5 3.5\nscreenfit -3.5 3.5\nB 0 0", output);
		Assert.Contains("sound button_sound\nscene tutorial-menu", output);
		Assert.Contains("tutorial = 1", output);
	}

	[Fact]
	public void IntroShowsThePlayButtonAt31Seconds()
	{
		Assert.DoesNotContain("button -4.5 3.5", Player.Run("wait 31.1; show", scene: "intro"));
		Assert.Contains("button -4.5 3.5", Player.Run("wait 31.3; show", scene: "intro"));
	}

	[Fact]
	public void TutorialMenuStageButtonWorksOnlyAtItsArrow()
	{
		// The first click comes before the arrow shows and must not load the stage; prefs are
		// expected to read bgm and sfx as 1 although both were saved as 0.
		string output = Player.Run("click tutorial_menu01; wait 8.9; click tutorial_menu01; show; wait 0.2; show; prefs; click tutorial_menu02; click tutorial_menu01", "bgm = 0\nsfx = 0\ntutorial = 1\n", "tutorial-menu");
		// Before arrow1 first appears, only town1 has no trailing l, while the other three towns
		// carry it.
		string before = output.Substring(0, output.IndexOf("arrow1"));
		Assert.Contains("town1 0 0\ntown2l 0 0\ntown3l 0 0\ntown4l 0 0", before);
		Assert.DoesNotContain("scene tutorial1", before);
		Assert.Contains("arrow1 0 0\ntext13 0 0", output);
		Assert.Contains("sound button_sound\nscene tutorial1", output);
		Assert.DoesNotContain("scene tutorial2-1", output);
		Assert.Contains("bgm = 1\nsfx = 1\ntutorial = 1", output);
	}

	[Fact]
	public void MenuShowsTheTownsOfItsStageAndItsButtonsLoadTheLevels()
	{
		// With menu = 3 saved, only town3 lacks the trailing l.
		string output = Player.Run("wait 0.02; show; click menu03", "menu = 3\n", "Menu");
		Assert.Contains("town1l 0 0\ntown2l 0 0\ntown3 0 0\ntown4l 0 0", output);
		Assert.Contains("scene gameplay3-1", output);
		// A lower saved stage, or none at all, still lets menu04 and menu02 load their levels.
		Assert.Contains("scene gameplay4", Player.Run("click menu04", "menu = 1\n", "Menu"));
		Assert.Contains("scene gameplay2-1", Player.Run("click menu02", "", "Menu"));
	}

	[Fact]
	public void SettingsShowTheSavedSoundTogglesWhichWriteThePrefsAndLockTheMenuUntilClosed()
	{
		string output = Player.Run("click settingbutton; show; click menu01; click bgm_on; click sfx_off; prefs; click closebt; click menu01", "bgm = 1\nsfx = 0\n", "Menu");
		Assert.Contains("closebt -0.5 3.5\nbgm_on 0.5 3.5\nsfx_off 3.5 3.5", output);
		Assert.Contains("bgm = 0\nsfx = 1", output);
		// Splitting on the marker gives one more part than there are matches, so this asserts
		// exactly one gameplay load although menu01 was clicked twice.
		Assert.Equal(1, output.Split("scene gameplay").Length - 1);
		// The one load comes just before score1 is printed, after closebt, so the click made while
		// settings were open loaded nothing.
		Assert.EndsWith("sound button_sound\nscene gameplay\n", output.Substring(0, output.IndexOf("score1")));
	}
}
