using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The kitchen of every level, played on the start's level screens with the start's commands.
/// </summary>
public class KitchenTests : Play
{
	/// <summary>
	/// The coin test expects UNLOCK_LEVELS 3 to leave level3 clickable and level4 not, so the
	/// default of 40 covers every level opened here.
	/// </summary>
	static void Open(int level, int unlocked = 40)
	{
		PlayerPrefs.SetInt("UNLOCK_LEVELS", unlocked);
		LaunchScene.Load();
		Do("click play", "click level" + level);
	}

	static bool Shown(string name) { return Find(name) != null; }

	// A burger with a baked patty on its bun, from the burger stations of every level but Level 1's first.
	static void Burger()
	{
		// The 7-second wait matches the bake time bracketed in
		// ElsewhereThePattyBakesAtSevenSecondsAndBurnsAtFifteen, so the patty is baked and not yet
		// burnt when it is dragged.
		Do("click burgerButton (1)", "click tikkiButton (1)", "wait 7", "drag bakedtikki(Clone) burger(Clone)");
	}

	[Fact]
	public void Level1sBurgerStationCooksThePattyAlongItsHints()
	{
		Open(1);
		Do("click burgerButton");
		Assert.Equal(-200f, Find("burger(Clone)").transform.position.x);
		Assert.True(!Shown("hint0") && Shown("hint3") && Shown("tikkiButton") && !Shown("burgerButton"));

		Do("click tikkiButton");
		Assert.True(Shown("rawtikki(Clone)") && !Shown("hint3") && Shown("hint2"));
		// Timeline from the tikki click: hint2 is gone by 3 s, the patty is baked by 8 s with
		// hint8, hint8 is gone by 11 s, and the patty is waste by 16 s.
		Do("wait 3");
		Assert.False(Shown("hint2"));
		Do("wait 5");
		Assert.True(Shown("bakedtikki(Clone)") && !Shown("rawtikki(Clone)") && Shown("hint8"));
		Do("wait 3");
		Assert.False(Shown("hint8"));
		Do("wait 5");
		Assert.True(Shown("wastetikki(Clone)") && !Shown("bakedtikki(Clone)") && Shown("hint9"));
	}

	[Fact]
	public void ElsewhereThePattyBakesAtSevenSecondsAndBurnsAtFifteen()
	{
		Open(2);
		// The patty is still raw at 6.9 s and baked at 7.1 s; 8 more seconds reach 15.1 s, past
		// the burn time.
		Do("click tikkiButton (1)", "wait 6.9");
		Assert.False(Shown("bakedtikki(Clone)"));
		Do("wait 0.2");
		Assert.True(Shown("bakedtikki(Clone)") && !Shown("rawtikki(Clone)"));
		Do("wait 8");
		Assert.True(Shown("wastetikki(Clone)") && !Shown("bakedtikki(Clone)"));
	}

	[Fact]
	public void TheHotdogStationPutsTheSausageAndKetchupOnTheBun()
	{
		Open(6);
		Do("click hotdogButton", "click hotdogtikkiButton");
		Assert.True(Shown("hotdogbun(Clone)") && Shown("hotdograwtikki(Clone)") && !Shown("hotdogButton") && !Shown("hotdogtikkiButton"));
		Do("wait 7", "drag hotdogbakedtikki(Clone) hotdogbun(Clone)", "drag ketchup hotdogbun(Clone)");
		Transform hotdog = Find("hotdogbun(Clone)").transform;
		// The two drags switch on the bun's children at indices 1 and 2.
		Assert.True(hotdog.GetChild(1).gameObject.activeSelf && hotdog.GetChild(2).gameObject.activeSelf);
		Assert.True(Shown("hotdogtikkiButton"));

		Do("drag hotdogbun(Clone) ketchuphotdog");
		Assert.True(!Shown("ketchuphotdog") && !Shown("hotdogbun(Clone)") && Shown("hotdogButton"));
		Do("click hotdogtikkiButton", "wait 15");
		Assert.True(Shown("wastehotdog(Clone)") && !Shown("hotdogbakedtikki(Clone)"));
	}

	[Fact]
	public void TheConeBoxFillsOneConeAtATime()
	{
		Open(6);
		Do("click conebox");
		Assert.True(Shown("cone(Clone)") && !Shown("conebox") && Shown("conebox1"));
		Do("wait 5");
		Assert.True(Shown("conewithIce(Clone)"));

		// The second click, made while the first cone is still filling, is expected to be refused.
		Do("click conebox1", "click conebox1");
		Assert.Contains("conebox1 can't be clicked", Printed);
		Do("drag conewithIce(Clone) iceCream");
		Assert.False(Shown("iceCream"));
		Assert.True(Button("conebox1").enabled);
	}

	[Fact]
	public void APieceSnapsBackAndOnlyTheExactRecipeIsServed()
	{
		Open(6);
		Burger();
		Do("drag tomato burger(Clone)");
		Vector3 at = Find("burger(Clone)").transform.position;

		// A wrong order leaves both the order and the burger in place, with the burger back at its
		// position from before the drag.
		Do("drag burger(Clone) saladburger");
		Assert.True(Shown("saladburger") && Shown("burger(Clone)"));
		Assert.Equal(at, Find("burger(Clone)").transform.position);
		Do("drag burger(Clone) tomatoSaladburger");
		Assert.True(Shown("tomatoSaladburger"));

		Do("drag burger(Clone) tomatoburger");
		Assert.True(!Shown("tomatoburger") && !Shown("burger(Clone)") && Shown("burgerButton (1)"));
	}

	[Fact]
	public void TheTrashCostsFiveForABurntPattyAndTenForABurger()
	{
		PlayerPrefs.SetInt("Coins", 100);
		Open(6);
		Do("click tikkiButton (1)", "wait 15", "drag wastetikki(Clone) trash");
		// Trace: 100 coins less 5 for the burnt patty give 95, and a further 10 for the burger
		// give 85.
		Assert.Equal(95, PlayerPrefs.GetInt("Coins"));
		Assert.True(Find("trash").GetComponent<Animator>().enabled);

		Burger();
		Do("drag burger(Clone) trash");
		Assert.Equal(85, PlayerPrefs.GetInt("Coins"));
		Assert.True(Shown("burgerButton (1)") && !Shown("burger(Clone)"));
		Assert.Contains("AudioSource.PlayOneShot: trashSound", Printed);
	}

	[Fact]
	public void ServingACoffeeBrewsTheNextCup()
	{
		Open(1);
		Do("drag coffeeCup demandcoffee");
		Transform coffee = Find("coffeeCup").transform.GetChild(0);
		Assert.True(!Shown("demandcoffee") && !coffee.gameObject.activeSelf);
		Do("wait 3");
		Assert.True(coffee.gameObject.activeSelf);

		Open(2);
		Do("wait 3");
		// The 3-second wait comes first because the coffee drag needs coffeeCup1(Clone) in the
		// scene; once it is served, a new clone appears under coffees 3 seconds later.
		Do("drag coffeeCup1(Clone) demandcoffeel2");
		Assert.False(Find("demandcoffeel2").transform.GetChild(2).gameObject.activeSelf);
		Assert.False(Shown("coffeeCup1(Clone)"));
		Do("wait 3");
		Assert.Equal(Find("coffees").transform, Find("coffeeCup1(Clone)").transform.parent);
	}

	[Fact]
	public void CoinsFillTheLevelsStarsAndOpenTheNextLevel()
	{
		// With three coins on the level, one coin fills a third of the progress bar and earns star
		// 1; the third coin raises UNLOCK_LEVELS from 2 to 3.
		Open(2, 2);
		Do("click coin1");
		Assert.Equal(15, PlayerPrefs.GetInt("Coins"));
		Assert.False(Shown("coin1"));
		Assert.Contains("AudioSource.PlayOneShot: coinCollect", Printed);
		Assert.True(Find("progressParticle").GetComponent<ParticleSystem>().isPlaying);
		Assert.Equal(1f / 3f, Find("progress").transform.GetChild(0).GetComponent<Image>().fillAmount, 3);
		Assert.Equal(1, PlayerPrefs.GetInt("lvl2Star1"));
		Assert.Equal(0, PlayerPrefs.GetInt("lvl2Star2"));

		Do("click coin2", "click coin3");
		Assert.Equal(1, PlayerPrefs.GetInt("lvl2Star3"));
		Assert.Equal(3, PlayerPrefs.GetInt("UNLOCK_LEVELS"));
		Assert.True(Shown("completePopUp"));

		LaunchScene.Load();
		Do("click play");
		Assert.True(Button("level3").interactable && !Button("level4").interactable);
		Assert.True(Find("level2").transform.Find("star3").gameObject.activeSelf);
	}

	[Fact]
	public void FromTheTenthLevelACoinIsWorthTwenty()
	{
		Open(10);
		Do("click coin1");
		Assert.Equal(20, PlayerPrefs.GetInt("Coins"));
		Assert.Equal(1, PlayerPrefs.GetInt("lvl10Star1"));
	}

	[Fact]
	public void AnImpatientCustomerFailsTheLevelOnce()
	{
		Open(4);
		Transform customer = Find("customer1").transform;
		// By 46 s the first child is still on; by 47 s the second has replaced it, and the fail
		// popup shows by 72 s.
		Do("wait 46");
		Assert.True(customer.GetChild(0).gameObject.activeSelf && !customer.GetChild(1).gameObject.activeSelf);
		Do("wait 1");
		Assert.True(!customer.GetChild(0).gameObject.activeSelf && customer.GetChild(1).gameObject.activeSelf);
		Assert.False(Shown("failPopUp"));

		Do("wait 20", "wait 5");
		Assert.True(Shown("failPopUp"));
		// Counting the matches proves the mad sound is printed once, not once per frame.
		Assert.Single(System.Text.RegularExpressions.Regex.Matches(Printed, "customerMad"));
	}

	[Fact]
	public void TheShopSellsItsItemOnlyForEnoughCoinsAndRemembersIt()
	{
		PlayerPrefs.SetInt("Coins", 50);
		Open(5);
		Do("click buyTag");
		Assert.False(Button("buy").enabled);
		// The tint is checked to 3 decimal places, since a byte of 100 becomes 100/255 as a float.
		Assert.Equal(100f / 255f, Find("buy").GetComponent<Image>().color.r, 3);
		Do("click buy", "click close");
		Assert.True(!Shown("itemPopUp") && Shown("buyTag"));

		PlayerPrefs.SetInt("Coins", 150);
		Do("key Escape", "click level5", "click buyTag", "click buy");
		Assert.True(Button("shopItem5").enabled && !Shown("buyTag") && !Shown("itemPopUp"));
		Assert.Equal(1, PlayerPrefs.GetInt("shopItem5"));
		// Trace: 150 coins less the item's price leave 50, so the item costs 100.
		Assert.Equal(50, PlayerPrefs.GetInt("Coins"));

		Do("key Escape", "click level5");
		Assert.True(Button("shopItem5").enabled && !Shown("buyTag"));
	}

	[Fact]
	public void Level1PaysACoinForEachOrderAndABonusForAWholeCustomer()
	{
		Open(1);
		Do("click burgerButton", "click tikkiButton", "wait 8", "drag bakedtikki(Clone) burger(Clone)", "drag burger(Clone) demandburger");
		Assert.True(Shown("coin1") && Shown("hint5") && Shown("bonus1"));
		Do("click coin1");
		Assert.False(Shown("hint5"));

		Burger();
		Do("drag burger(Clone) burger");
		// The bonus waits for the coffee as well, so two burgers alone do not show bonus2.
		Assert.False(Shown("bonus2"));
		Do("drag coffeeCup coffee");
		Burger();
		Do("drag burger(Clone) burger");
		Assert.True(Shown("bonus2"));
		Assert.DoesNotContain("Exception", Printed);
	}
}
