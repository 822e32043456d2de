using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// What every LevelNGamePlay shares: the level's progress bar and its stars, the fail pop-up, the
/// coffee machine and the shop item bought on an earlier visit.
/// </summary>
public class LevelGamePlay<T> : MonoBehaviour where T : LevelGamePlay<T> {

	public int level;
	public Image fillArea;
	public float max_Amount;
	public float cur_Amount;
	public GameObject completePopUp;
	public GameObject failPopUp;

	public GameObject coffeeCup;
	public RectTransform coffeeExactPoint;
	public GameObject coffeeParent;

	// The shop item that CoinManager sells on this level, if any.
	public GameObject CoinObject;

	private static T _instance;

	public static T Instance {
		get {
			if (_instance == null) {
				_instance = FindObjectOfType<T>();
			}
			return _instance;
		}
	}

	void Start () {
		// CoinManager saves a bought item under the item's name.
		if (CoinObject != null && PlayerPrefs.GetInt(CoinObject.name) == 1) {
			CoinObject.GetComponent<Button>().enabled = true;
			CoinObject.transform.Find("buyTag").gameObject.SetActive(false);
		}

		coffeeMaker();
	}

	/// <summary>
	/// One step of the progress bar for each coin collected. A third, two thirds and a full bar
	/// save the level's three stars; a full bar completes the level and opens the next one.
	/// </summary>
	public void increaseAmount() {
		cur_Amount += 1f;
		fillArea.fillAmount = cur_Amount / max_Amount;

		if (cur_Amount * 3f >= max_Amount) {
			PlayerPrefs.SetInt("lvl" + level + "Star1", 1);
		}
		if (cur_Amount * 3f >= max_Amount * 2f) {
			PlayerPrefs.SetInt("lvl" + level + "Star2", 1);
		}
		if (cur_Amount >= max_Amount) {
			PlayerPrefs.SetInt("lvl" + level + "Star3", 1);

			// LevelSelection opens the first UNLOCK_LEVELS of its forty buttons.
			if (PlayerPrefs.GetInt("UNLOCK_LEVELS", 1) < level + 1) {
				PlayerPrefs.SetInt("UNLOCK_LEVELS", level < 40 ? level + 1 : 40);
			}
			completePopUp.SetActive(true);
		}
	}

	/// <summary>
	/// The customer handlers call this on every frame once a patience bar is empty; only the first
	/// call fails the level.
	/// </summary>
	public void servingfail() {
		if (failPopUp.activeSelf) {
			return;
		}
		failPopUp.SetActive(true);
		SoundManager.instance.PlayCustomerMadSound();
	}

	/// <summary>
	/// The machine brews for 3 s, then the next cup is ready.
	/// </summary>
	public void coffeeMaker() {
		StartCoroutine(brewCoffee());
	}

	IEnumerator brewCoffee() {
		yield return new WaitForSeconds(3f);
		pourCoffee();
	}

	protected virtual void pourCoffee() {
		GameObject cup = Instantiate(coffeeCup, coffeeExactPoint.transform.position, Quaternion.identity);
		cup.transform.SetParent(coffeeParent.transform);
		cup.GetComponent<RectTransform>().transform.localScale = new Vector3(1f, 1f, 1f);
	}
}
