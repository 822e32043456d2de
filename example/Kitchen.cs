using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static LaunchScene;

/// <summary>
/// The screen prefab "Level&lt;N&gt;" of each of the forty levels, holding what that level's scripts
/// look up, under the names and child orders that they use. Art is left out: every piece is blank.
/// </summary>
public static class Kitchen
{
	// The pieces that UIManager and the coffee machines copy; a draggable one listens for drops.
	static readonly GameObject burger = Draggable(Piece("burger", "bun", "patty", "salad", "tomato", "cheese"), false);
	static readonly GameObject rawtikki = Piece("rawtikki");
	static readonly GameObject bakedtikki = Draggable(Piece("bakedtikki"), true);
	static readonly GameObject wastetikki = Draggable(Piece("wastetikki"), true);
	static readonly GameObject hotdogbun = Draggable(Piece("hotdogbun", "bun", "sausage", "ketchup"), false);
	static readonly GameObject hotdograwtikki = Piece("hotdograwtikki");
	static readonly GameObject hotdogbakedtikki = Draggable(Piece("hotdogbakedtikki"), true);
	static readonly GameObject wastehotdog = Draggable(Piece("wastehotdog"), true);
	static readonly GameObject cone = Piece("cone");
	static readonly GameObject conewithIce = Draggable(Piece("conewithIce"), true);
	static readonly GameObject coffeeCup1 = Draggable(Piece("coffeeCup1", "coffee"), true);

	// The levels that have a LevelNGamePlay, in the order of UIManager's OnCoinsButton handlers.
	static readonly List<int> coinLevels = new List<int>();

	// The CustomerHandler whose servingfail goes to each level.
	static readonly Dictionary<int, string> patience = new Dictionary<int, string> {
		[1] = "CustomerHandler", [4] = "CustomerHandler3", [5] = "CustomerHandler4", [6] = "CustomerHandler5",
		[7] = "CustomerHandler6", [8] = "CustomerHandler7", [9] = "CustomerHandler8", [11] = "CustomerHandler10",
		[12] = "CustomerHandler11", [13] = "CustomerHandler12", [15] = "CustomerHandler13", [16] = "CustomerHandler14",
		[18] = "CustomerHandler15", [21] = "CustomerHandler17", [23] = "CustomerHandler18", [25] = "CustomerHandler19",
		[29] = "CustomerHandler20", [30] = "CustomerHandler21", [31] = "CustomerHandler22", [33] = "CustomerHandler23",
		[34] = "CustomerHandler24", [35] = "CustomerHandler25", [36] = "CustomerHandler26", [37] = "CustomerHandler27",
		[38] = "CustomerHandler28", [39] = "CustomerHandler29", [40] = "CustomerHandler30" };

	// The shop item's price on the levels that sell one.
	static readonly Dictionary<int, string> prices = new Dictionary<int, string> {
		[5] = "100", [10] = "150", [15] = "200", [20] = "250", [30] = "300" };

	static Kitchen()
	{
		for (int n = 1; n <= 40; n++)
		{
			if (Script("Level" + n + "GamePlay") != null)
			{
				coinLevels.Add(n);
			}
		}
	}

	public static GameObject Level(int n)
	{
		GameObject level = ScreenPrefab("Level" + n);
		UIManager ui = level.AddComponent<UIManager>();
		System.Type gamePlay = Script("Level" + n + "GamePlay");
		dynamic game = gamePlay == null ? null : level.AddComponent(gamePlay);

		// Customers come first, so that an order is found before a piece's part of the same name.
		GameObject[] customers = Customers(n, gamePlay != null, Child("customers", level));
		Stations(n, ui, Child("stations", level));

		GameObject counter = Child("counter", level);
		foreach (string topping in new[] { "tomato", "salad", "cheese", "ketchup", "chips" })
		{
			Draggable(Child(topping, counter), true);
		}
		Child("trash", counter).AddComponent<Animator>().enabled = false;

		ui.foodParent = Child("food", level);
		ui.tikkiParent = Child("grill", level);
		ui.coneParent = Child("cones", level);
		ui.progressParticle = Child("progressParticle", level).AddComponent<ParticleSystem>();
		ui.burgerExactPoint = Point("burgerExactPoint", level, -200f, -150f);
		ui.hotdogbunExactPoint = Point("hotdogbunExactPoint", level, -200f, -250f);
		ui.tikkiExactPoint = Point("tikkiExactPoint", level, -350f, -150f);
		ui.hotdogtikkiExactPoint = Point("hotdogtikkiExactPoint", level, -350f, -250f);
		ui.coneExactPoint = Point("coneExactPoint", level, 200f, -250f);
		ui.bun = burger;
		ui.rawtikki = rawtikki;
		ui.bakedtikki = bakedtikki;
		ui.wastetikki = wastetikki;
		ui.hotdogbun = hotdogbun;
		ui.hotdograwtikki = hotdograwtikki;
		ui.bakedhotdogtikki = hotdogbakedtikki;
		ui.wastehotdogtikki = wastehotdog;
		ui.cone = cone;
		ui.coneWithIce = conewithIce;
		ui.earning = new GameObject[0];
		ui.bonus = new GameObject[0];
		if (game == null)
		{
			return level;
		}

		game.level = n;
		game.fillArea = Child("bar", Child("progress", level)).AddComponent<Image>();
		game.fillArea.fillAmount = 0f;
		game.completePopUp = Child("completePopUp", level, false);
		game.failPopUp = Child("failPopUp", level, false);
		game.coffeeExactPoint = Point("coffeeExactPoint", level, 350f, -150f);
		game.coffeeParent = Child("coffees", level);

		// The coins: Level 1 puts out a coin for each served order and a bonus coin for each
		// achievement; in the others three coins wait on the counter.
		GameObject coins = Child("coins", level);
		string handler = "OnCoinsButton" + (n == 1 ? "" : coinLevels.IndexOf(n).ToString());
		if (n == 1)
		{
			ui.earning = Coins("coin", 6, false, coins, ui, handler);
			ui.bonus = Coins("bonus", 4, false, coins, ui, handler);
			game.max_Amount = 6f;

			// The tutorial: the counter's one coffee cup, the hints, and each customer after its
			// calm and impatient faces, as the achievement check reads them.
			game.coffeeCup = Draggable(Piece("coffeeCup", "coffee"), true);
			game.coffeeCup.transform.SetParent(counter.transform);
			game.directions = new GameObject[10];
			for (int i = 0; i < 10; i++)
			{
				game.directions[i] = Child("hint" + i, level, i == 0);
			}
			game.customers = customers;
		}
		else
		{
			Coins("coin", 3, true, coins, ui, handler);
			game.max_Amount = 3f;
			game.coffeeCup = coffeeCup1;
		}

		if (prices.ContainsKey(n))
		{
			game.CoinObject = Shop(n, level);
		}
		return level;
	}

	static System.Type Script(string name)
	{
		return typeof(UIManager).Assembly.GetType(name);
	}

	/// <summary>
	/// The station buttons, items[0..5]: the first two are Level 1's tutorial stations, or the hotdog
	/// stations; the burger stations of the other levels, and the ice cream boxes, follow.
	/// </summary>
	static void Stations(int n, UIManager ui, GameObject stations)
	{
		string[] names = n == 1
			? new[] { "burgerButton", "tikkiButton", "burgerButton (1)", "tikkiButton (1)", "conebox", "conebox1" }
			: new[] { "hotdogButton", "hotdogtikkiButton", "burgerButton (1)", "tikkiButton (1)", "conebox", "conebox1" };
		bool[] shown = n == 1
			? new[] { true, false, false, false, false, false }
			: new[] { n >= 5, n >= 5, true, true, n >= 6, false };
		ui.items = new GameObject[6];
		for (int i = 0; i < 6; i++)
		{
			ui.items[i] = Clickable(names[i], stations, ui, "onGui");
			ui.items[i].SetActive(shown[i]);
		}
	}

	/// <summary>
	/// Each customer: child 0 its calm face, 1 its impatient face, 2 its order bubble, 3 its patience
	/// bar. Returned as Level1GamePlay.customers lays them out: calm, impatient, customer.
	/// </summary>
	static GameObject[] Customers(int n, bool coffee, GameObject parent)
	{
		string[][] orders =
			n == 1 ? new[] { new[] { "demandburger", "demandcoffee" }, new[] { "burger", "coffee" }, new[] { "burger", "coffee" } }
			: n <= 4 ? new[] { new[] { "demandburgerl" + n, "demandcoffeel" + n }, new[] { "burgerl" + n, "coffeel" + n } }
			: n == 5 ? new[] { new[] { "burgerl5", "coffeel5" }, new[] { "hotdogl5" } }
			: new[] {
				coffee ? new[] { "coffeel" + n, "tomatoburger", "saladburger" } : new[] { "tomatoburger", "saladburger" },
				new[] { "tomatoSaladburger", "cheeseburger", "tomatocheeseburger", "ketchuphotdog" },
				new[] { "saladcheeseburger", "tomatoSaladcheeseburger", "iceCream", "fries" } };

		List<GameObject> laidOut = new List<GameObject>();
		for (int c = 0; c < orders.Length; c++)
		{
			GameObject customer = Child("customer" + (c + 1), parent);
			laidOut.Add(Child("calm", customer));
			laidOut.Add(Child("impatient", customer, false));
			laidOut.Add(customer);

			// An order is a child of the bubble from 2 on; a demand order of Levels 2 to 4 hides
			// its own child 2 when served.
			GameObject bubble = Bubble("bubble", customer);
			foreach (string order in orders[c])
			{
				if (order.StartsWith("demand"))
				{
					Child("picture", Bubble(order, bubble));
				}
				else
				{
					Child(order, bubble);
				}
			}

			if (patience.ContainsKey(n))
			{
				GameObject bar = Child("patience", customer);
				dynamic handler = bar.AddComponent(Script(patience[n]));
				handler.fillArea = Child("bar", bar).AddComponent<Image>();
				handler.max_Amount = 40f;
			}
			customer.transform.localPosition = new Vector3(-300f + 300f * c, 200f, 0f);
		}
		return laidOut.ToArray();
	}

	static GameObject Bubble(string name, GameObject parent)
	{
		GameObject bubble = Child(name, parent);
		Child("cloud", bubble);
		Child("tail", bubble);
		return bubble;
	}

	static GameObject[] Coins(string name, int count, bool shown, GameObject parent, UIManager ui, string handler)
	{
		GameObject[] coins = new GameObject[count];
		for (int k = 0; k < count; k++)
		{
			coins[k] = Clickable(name + (k + 1), parent, ui, handler);
			coins[k].SetActive(shown);
		}
		return coins;
	}

	/// <summary>
	/// The shop item, locked until bought, with its price tag; the tag opens the pop-up that sells it.
	/// </summary>
	static GameObject Shop(int n, GameObject level)
	{
		GameObject item = Child("shopItem" + n, level);
		item.AddComponent<Button>().enabled = false;

		GameObject popUp = Child("itemPopUp", level, false);
		CoinManager coinManager = popUp.AddComponent<CoinManager>();
		coinManager.itemPopUp = popUp;
		coinManager.BuyButton = Clickable("buy", popUp, coinManager, "OnButtons");
		coinManager.BuyButton.AddComponent<Image>();
		Clickable("close", popUp, coinManager, "OnButtons");

		GameObject tag = Clickable("buyTag", item, popUp, "SetActive", true);
		Child("price", tag).AddComponent<Text>().text = prices[n];
		return item;
	}

	static RectTransform Point(string name, GameObject parent, float x, float y)
	{
		GameObject point = Child(name, parent);
		point.transform.localPosition = new Vector3(x, y, 0f);
		return (RectTransform)point.transform;
	}

	/// <summary>
	/// A piece with its parts as children, in the order that the scripts index them; only the first
	/// part shows.
	/// </summary>
	static GameObject Piece(string name, params string[] parts)
	{
		GameObject piece = new GameObject(name);
		for (int i = 0; i < parts.Length; i++)
		{
			Child(parts[i], piece, i == 0);
		}
		return piece;
	}

	/// <summary>
	/// A piece the player can drag, with the tutorial hand that a drag hides as its last child.
	/// </summary>
	static GameObject Draggable(GameObject piece, bool listening)
	{
		ApplicatorListener listener = piece.AddComponent<ApplicatorListener>();
		listener.enabled = listening;
		listener.Hand = Child("hand", piece, false);
		return piece;
	}
}
