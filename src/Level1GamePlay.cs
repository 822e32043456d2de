using UnityEngine;

/// <summary>
/// The tutorial level: hints that guide the first order, coins put out for each served order and a
/// bonus coin for each achievement, and one coffee cup on the counter that is refilled.
/// </summary>
public class Level1GamePlay : LevelGamePlay<Level1GamePlay> {

	public GameObject[] directions;
	public GameObject[] customers;

	int earned;
	int bonuses;

	/// <summary>
	/// A served order puts out the next coin and hint 5, which tells the player to tap it.
	/// </summary>
	public void fulfillment() {
		if (earned < UIManager.Instance.earning.Length) {
			UIManager.Instance.earning[earned].SetActive(true);
			earned++;
		}
		directions[5].SetActive(true);
	}

	public void AchievementUnlocked() {
		if (bonuses < UIManager.Instance.bonus.Length) {
			UIManager.Instance.bonus[bonuses].SetActive(true);
			bonuses++;
		}
	}

	// The served cup's coffee (child 0) shows again.
	protected override void pourCoffee() {
		coffeeCup.transform.GetChild(0).gameObject.SetActive(true);
	}
}
