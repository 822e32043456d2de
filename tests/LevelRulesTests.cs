/*
 * Builds small scenes by hand with Obj and the Engine helper, then drives the level classes and
 * ApplicatorListener through direct calls, drags and frames. The checks read PlayerPrefs, active
 * flags and the console output. Level<T> fills only the fields that increaseAmount and servingfail
 * use. Counter wires the counter, its stations and the managers before Engine.Load. PattyOnBun and
 * Trash put a frame before and after each drag.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The level classes' rules and ApplicatorListener's Level 1 hints, on the few objects each needs.
/// </summary>
public class LevelRulesTests : Play
{
	/// <summary>
	/// max_Amount of 1 lets a single increaseAmount call complete the level, as the first test
	/// shows. Both pop-ups start inactive so that a test can see one being turned on.
	/// </summary>
	static T Level<T>(int n) where T : LevelGamePlay<T>
	{
		T level = Obj("Level" + n).AddComponent<T>();
		level.level = n;
		level.max_Amount = 1f;
		level.fillArea = Obj("fill").AddComponent<Image>();
		level.completePopUp = Obj("completePopUp", null, false);
		level.failPopUp = Obj("failPopUp", null, false);
		return level;
	}

	/// <summary>
	/// Only a child named "bun" starts active, so the other parts stay hidden until a drop shows
	/// them. The dragged piece listens and the target does not.
	/// </summary>
	static GameObject Piece(string name, bool listening, params string[] parts)
	{
		GameObject piece = Obj(name);
		foreach (string part in parts) Obj(part, piece, part == "bun");
		ApplicatorListener listener = piece.AddComponent<ApplicatorListener>();
		listener.enabled = listening;
		listener.Hand = Obj("hand", piece, false);
		return piece;
	}

	// A counter with its stations, the trash and the sound manager; Level 1 adds its hints.
	static UIManager Counter(bool level1)
	{
		GameObject root = Obj("Level");
		UIManager ui = root.AddComponent<UIManager>();
		// Six stations. The later-level test expects index 3 to be shown.
		ui.items = new GameObject[6];
		ui.earning = new[] { Obj("coin", root, false) };
		ui.bonus = new[] { Obj("bonus", root, false) };
		for (int i = 0; i < 6; i++) ui.items[i] = Obj("item" + i, root, false);
		if (level1)
		{
			Level1GamePlay game = root.AddComponent<Level1GamePlay>();
			// Ten hints. The tests read indexes 4 and 9.
			game.directions = new GameObject[10];
			for (int i = 0; i < 10; i++) game.directions[i] = Obj("hint" + i, root, false);
		}
		Obj("trash", root).AddComponent<Animator>().enabled = false;
		Obj("demandburger", root);
		GameObject sound = Obj("SoundManager");
		sound.AddComponent<AudioSource>();
		sound.AddComponent<SoundManager>().trashSound = new AudioClip("trashSound");
		GameObject camera = Obj("Main Camera");
		camera.AddComponent<Camera>();
		// Load is given every object only after they and their children exist.
		Engine.Load(camera, root, sound);
		return ui;
	}

	static GameObject PattyOnBun()
	{
		// The frame before the drag lets the new copies run first, and the frame after lets the
		// drop take effect.
		GameObject burger = Object.Instantiate(Piece("burger", false, "bun", "patty"));
		GameObject patty = Object.Instantiate(Piece("bakedtikki", true));
		Engine.Frame();
		Engine.Drag(patty, burger);
		Engine.Frame();
		return burger;
	}

	static void Trash(GameObject piece)
	{
		Engine.Frame();
		Engine.Drag(piece, GameObject.Find("trash"));
		Engine.Frame();
	}

	[Fact]
	public void CompletingALevelNeverLowersTheUnlockedCountNorRaisesItPastForty()
	{
		// Starting at 5, completing level 2 leaves the count at 5, and level 40 takes it to 40.
		PlayerPrefs.SetInt("UNLOCK_LEVELS", 5);
		Level2GamePlay two = Level<Level2GamePlay>(2);
		two.increaseAmount();
		Assert.Equal(5, PlayerPrefs.GetInt("UNLOCK_LEVELS"));
		Assert.True(two.completePopUp.activeSelf);

		Level<Level40GamePlay>(40).increaseAmount();
		Assert.Equal(40, PlayerPrefs.GetInt("UNLOCK_LEVELS"));
	}

	[Fact]
	public void OnlyTheFirstServingFailFailsTheLevel()
	{
		GameObject sound = Obj("SoundManager");
		sound.AddComponent<AudioSource>();
		sound.AddComponent<SoundManager>().customerMad = new AudioClip("customerMad");
		Engine.Load(sound);
		Level7GamePlay seven = Level<Level7GamePlay>(7);

		// The second call must neither fail again nor play the sound a second time.
		seven.servingfail();
		seven.servingfail();

		Assert.True(seven.failPopUp.activeSelf);
		Assert.Single(System.Text.RegularExpressions.Regex.Matches(Printed, "customerMad"));
	}

	[Fact]
	public void ASecondLevel1RoundShowsItsHintsAgain()
	{
		Counter(true);
		GameObject[] hints = Level1GamePlay.Instance.directions;
		GameObject first = PattyOnBun();
		// Serving the first burger hides hint 4, so the second round must show it again.
		Engine.Drag(first, GameObject.Find("demandburger"));
		Engine.Frame();
		Assert.False(hints[4].activeSelf);

		PattyOnBun();
		Assert.True(hints[4].activeSelf);
		// Hint 9 is forced on so the test can check that trashing a burnt patty removes it.
		hints[9].SetActive(true);
		Trash(Object.Instantiate(Piece("wastetikki", true)));
		// Passes whether the hint was destroyed or only hidden.
		Assert.False(hints[9] == null || hints[9].activeSelf);
		Assert.DoesNotContain("Exception", Printed);
	}

	[Fact]
	public void APattyGoesOnTheBunAndABurntOneInTheTrashInALaterLevel()
	{
		UIManager ui = Counter(false);
		PlayerPrefs.SetInt("Coins", 20);

		GameObject burger = PattyOnBun();
		Trash(Object.Instantiate(Piece("wastetikki", true)));

		// Child 1 is the patty, because the parts are built in the order bun, patty.
		Assert.True(burger.transform.GetChild(1).gameObject.activeSelf);
		Assert.True(ui.items[3].activeSelf);
		// Coins drop from 20 to 15.
		Assert.Equal(15, PlayerPrefs.GetInt("Coins"));
		Assert.DoesNotContain("Exception", Printed);
	}
}
