using UnityEngine;
using UnityEngine.UI;
using static LaunchScene;

/// <summary>
/// The screen prefab "Level&lt;N&gt;" of each of the forty levels, holding what that level's scripts
/// look up, under the names and child orders that they use. Art is left out: every piece is blank.
/// </summary>
public static class Kitchen
{
	// A new cup that a level's coffee machine brews.
	static readonly GameObject coffeeCup1 = Piece("coffeeCup1", "coffee");

	public static GameObject Level(int n)
	{
		GameObject level = ScreenPrefab("Level" + n);
		System.Type gamePlay = typeof(UIManager).Assembly.GetType("Level" + n + "GamePlay");
		if (gamePlay == null)
		{
			return level;
		}

		dynamic game = level.AddComponent(gamePlay);
		game.level = n;
		game.fillArea = Child("fill", Child("progress", level)).AddComponent<Image>();
		game.fillArea.fillAmount = 0f;
		game.max_Amount = 3f;
		game.completePopUp = Child("completePopUp", level, false);
		game.failPopUp = Child("failPopUp", level, false);
		game.coffeeExactPoint = (RectTransform)Child("coffeeExactPoint", level).transform;
		game.coffeeParent = Child("coffees", level);
		// Level 1 refills the one cup on its counter; the others brew new ones.
		game.coffeeCup = n == 1 ? Piece("coffeeCup", "coffee") : coffeeCup1;
		if (n == 1)
		{
			game.coffeeCup.transform.SetParent(level.transform);
		}
		return level;
	}

	/// <summary>
	/// A piece with its parts as children, in the order that the scripts index them.
	/// </summary>
	static GameObject Piece(string name, params string[] parts)
	{
		GameObject piece = new GameObject(name);
		foreach (string part in parts)
		{
			Child(part, piece);
		}
		return piece;
	}
}
