/*
 * Plays the launch scene through Play.Do commands ("click", "key", "wait", "show") and checks
 * which scene tops the NavigationManager stack, which named objects exist and what the console
 * printed. Each test starts from an empty world and fresh PlayerPrefs, so any unlocked count or
 * star flag is set before LaunchScene.Load reads it.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The launch scene, its menus and the level selection, played with the start's commands.
/// </summary>
public class StartTests : Play
{
	/// <summary>
	/// The top of the navigation stack is the scene now shown. The cast expects the stack to hold
	/// GameScene values.
	/// </summary>
	static GameScene Showing { get { return (GameScene)NavigationManager.instance.navigationStack.Peek(); } }

	[Fact]
	public void TheLaunchSceneOpensTheMainMenuWithOneOfEachManager()
	{
		LaunchScene.Load();
		NavigationManager navigation = NavigationManager.instance;
		SoundManager sound = SoundManager.instance;
		Assert.Equal(GameScene.MAINMENU, Showing);
		Assert.NotNull(GameObject.Find("MainMenu"));
		Assert.Contains("ConsoliAds: banner for place 0", Printed);
		Assert.Contains("ConsoliAds: interstitial for place 0", Printed);

		// Each copy is gone after one frame and the first instances stay, so only one of each
		// manager survives.
		GameObject secondNavigation = Object.Instantiate(navigation.gameObject);
		GameObject secondSound = Object.Instantiate(sound.gameObject);
		Engine.Frame();

		Assert.True(secondNavigation == null && secondSound == null);
		Assert.Same(navigation, NavigationManager.instance);
		Assert.Same(sound, SoundManager.instance);
	}

	[Fact]
	public void TheLoadingOverlayStepsItsDotsThreeRoundsThenGoes()
	{
		LaunchScene.Load();
		// The waits add up: dot1 by 0.35 s, dot2 by 0.95 s, dot3 by 1.55 s. The overlay is still
		// up at 5.0 s and gone by 5.45 s.
		Do("wait 0.35");
		Assert.True(GameObject.Find("dot1") != null && GameObject.Find("dot2") == null);
		Do("wait 0.6");
		Assert.True(GameObject.Find("dot2") != null && GameObject.Find("dot3") == null);
		Do("wait 0.6");
		Assert.NotNull(GameObject.Find("dot3"));
		Do("wait 3.45");
		Assert.NotNull(GameObject.Find("LoadingScreen"));
		Do("wait 0.45");
		Assert.Null(GameObject.Find("LoadingScreen"));
	}

	[Fact]
	public void TheMainMenuOpensTheStoreAndPlaysOnToTheLevelSelection()
	{
		LaunchScene.Load();
		Do("click moreApp");
		// Opening the store link only prints the Application.OpenURL call.
		Assert.Contains("Application.OpenURL: https://play.google.com/store/apps/developer?id=Example+Studio", Printed);

		Do("click play");
		Assert.Equal(GameScene.SELECTION, Showing);
		Assert.NotNull(GameObject.Find("Selection"));
		Assert.Contains("AudioSource.PlayOneShot: play", Printed);
		Assert.Contains("ConsoliAds: interstitial for place 1", Printed);
	}

	[Fact]
	public void TheLevelSelectionOpensTheUnlockedLevelsAndShowsTheirStars()
	{
		// With 3 unlocked, level3 is clickable and level4 is not. Only the lvl2Star2 flag is set,
		// so level2 shows star2 but not star3.
		PlayerPrefs.SetInt("UNLOCK_LEVELS", 3);
		PlayerPrefs.SetInt("lvl2Star2", 1);
		LaunchScene.Load();
		Do("click play");

		Assert.True(Button("level3").interactable);
		Assert.Equal(Selectable.Transition.Animation, Button("level3").transition);
		Assert.False(Button("level4").interactable);
		Assert.Equal(-376.68f, GameObject.Find("content").transform.localPosition.y, 3);
		Assert.True(GameObject.Find("level2").transform.Find("star2").gameObject.activeSelf);
		Assert.False(GameObject.Find("level2").transform.Find("star3").gameObject.activeSelf);

		// A locked button only prints that it can't be clicked.
		Do("click level4");
		Assert.Contains("level4 can't be clicked", Printed);
		Do("click level3");
		// Clicking level3 is expected to show GameScene.LEVEL2 and an object named Level3.
		Assert.Equal(GameScene.LEVEL2, Showing);
		Assert.NotNull(GameObject.Find("Level3"));
		Assert.Contains("AudioSource.PlayOneShot: next", Printed);

		// Escape leaves the level, and previous leaves the selection.
		Do("key Escape", "click previous");
		Assert.Equal(GameScene.MAINMENU, Showing);
	}

	[Fact]
	public void TheScrollJumpsOnlyForTheCountsThatHaveAPlace()
	{
		// With 20 unlocked the content jumps to y 422.3869. With 15 it stays at 0.
		PlayerPrefs.SetInt("UNLOCK_LEVELS", 20);
		LaunchScene.Load();
		Do("click play");
		Assert.Equal(422.3869f, GameObject.Find("content").transform.localPosition.y, 3);

		PlayerPrefs.SetInt("UNLOCK_LEVELS", 15);
		// Reopening the selection makes it read the new count.
		Do("click previous", "click play");
		Assert.Equal(0f, GameObject.Find("content").transform.localPosition.y);
	}

	[Fact]
	public void TheBackKeyStepsBackFromALevelAndTheSelectionButNotFromTheMenu()
	{
		LaunchScene.Load();
		// Escape on the main menu changes nothing.
		Do("key Escape");
		Assert.Equal(GameScene.MAINMENU, Showing);
		Assert.NotNull(GameObject.Find("MainMenu"));

		Do("click play", "click level1", "key Escape");
		Assert.Equal(GameScene.SELECTION, Showing);
		Assert.Null(GameObject.Find("Level1"));
		Do("key Escape");
		Assert.Equal(GameScene.MAINMENU, Showing);
		Assert.Null(GameObject.Find("Selection"));

		// After a clear, the stack holds just the new scene.
		NavigationManager.instance.ReplaceSceneWithClear(GameScene.SELECTION);
		Assert.Single(NavigationManager.instance.navigationStack);
	}

	[Fact]
	public void TheBackgroundMusicVolumeStaysWithinZeroAndOne()
	{
		LaunchScene.Load();
		SoundManager sound = SoundManager.instance;
		// Volume is clamped, so 1.5 becomes 1 and -0.5 becomes 0. Pitch is not clamped, so 2 stays
		// 2.
		sound.SetBackgroundMusicVolume(1.5f);
		Assert.Equal(1f, sound.Background.volume);
		sound.SetBackgroundMusicVolume(-0.5f);
		Assert.Equal(0f, sound.Background.volume);
		sound.SetBackgroundMusicPitch(2f);
		Assert.Equal(2f, sound.Background.pitch);
	}

	[Fact]
	public void ShowPrintsTheLoadingOverlayWhileItIsUpAndWhereTheScrollContentStands()
	{
		LaunchScene.Load();
		// Show prints the tree with two spaces per depth, then the PlayerPrefs.
		Do("wait 0.35", "show");
		Assert.Contains("  moreApp\nLoadingScreen\n  dot1\nPlayerPrefs:", Printed);

		// 0.35 s plus 5.2 s comes to 5.55 s, which is past the 5.45 s by which the overlay is
		// gone.
		Do("click play", "wait 5.2");
		// Only the output of this second show is checked.
		int before = Printed.Length;
		Do("show");
		string shown = Printed.Substring(before);
		Assert.StartsWith("Selection\n  content at 0 -376.68\n    level1\n", shown);
		Assert.DoesNotContain("LoadingScreen", shown);
	}
}
