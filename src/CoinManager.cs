/*
 * Runs the buy popup for a shop item on a level's coin object. Start picks that object from
 * whichever level root is in the scene. Every frame, Update greys out and disables BuyButton when
 * the saved "Coins" balance is below the item's price. OnButtons handles the popup's close and buy
 * clicks, reading the price each time from the text under the object's "buyTag" child.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CoinManager : MonoBehaviour {

	public GameObject itemPopUp;
	public GameObject BuyButton;
	/// <summary>
	/// Assigned in Start from the active level's singleton, unless no level root matches, in which
	/// case the Inspector value stays.
	/// </summary>
	public GameObject Object;
	// Use this for initialization
	void Start () {
        // The checks are independent ifs, so when several level roots exist the last match
        // (Level30 before Level20, and so on) overwrites the earlier ones.
        if (GameObject.Find("Level5") != null) {
				Object = Level5GamePlay.Instance.CoinObject;
		} 
		if (GameObject.Find("Level10") != null) {
				Object = Level10GamePlay.Instance.CoinObject;
		}
		if (GameObject.Find("Level15") != null) {
				Object = Level15GamePlay.Instance.CoinObject;
		}
		if (GameObject.Find("Level20") != null) {
				Object = Level20GamePlay.Instance.CoinObject;
		}
		if (GameObject.Find("Level30") != null) {
				Object = Level30GamePlay.Instance.CoinObject;
		}


	}
	
	// Update is called once per frame
	void Update () {
		// Runs every frame, so a balance that drops below the price greys the button out without
		// reopening the popup.
		if (BuyButton != null) {
			BuyButtonOpen ();
		}
	}
	void BuyButtonOpen()
	{
		// The price is matched as the exact text of buyTag's first child, so any text outside
		// these eight values leaves the button unchanged. For example, with tag "150" and 120
		// coins, the button turns grey and stops responding. No branch turns it back on.
		if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "100") {
			if (PlayerPrefs.GetInt("Coins") < 100) {
				// An opaque mid-grey tint together with the disabled Button component keeps the
				// button visible but unclickable.
				BuyButton.GetComponent<Image> ().color = new Color32 (100, 100, 100, 255);
				BuyButton.GetComponent<Button>().enabled =  false;
			}
		} 
		else if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "120") {
			if (PlayerPrefs.GetInt("Coins") < 120) {
				BuyButton.GetComponent<Image> ().color = new Color32 (100, 100, 100, 255);
				BuyButton.GetComponent<Button>().enabled =  false;
			}

		}
		else if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "150") {
			if (PlayerPrefs.GetInt("Coins") < 150) {
				BuyButton.GetComponent<Image> ().color = new Color32 (100, 100, 100, 255);
				BuyButton.GetComponent<Button>().enabled =  false;
			} 
	
		} 

		else if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "200") {
			if (PlayerPrefs.GetInt("Coins") < 200) {
				BuyButton.GetComponent<Image> ().color = new Color32 (100, 100, 100, 255);
				BuyButton.GetComponent<Button>().enabled =  false;
			} 
		
		} 
		else if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "250") {
			if (PlayerPrefs.GetInt("Coins") < 250) {
				BuyButton.GetComponent<Image> ().color = new Color32 (100, 100, 100, 255);
				BuyButton.GetComponent<Button>().enabled =  false;
			} 

		} 
		else if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "300") {
			if (PlayerPrefs.GetInt("Coins") < 300) {
				BuyButton.GetComponent<Image> ().color = new Color32 (100, 100, 100, 255);
				BuyButton.GetComponent<Button>().enabled =  false;
			} 

		}
		else if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "400") {
			if (PlayerPrefs.GetInt("Coins") < 400) {
				BuyButton.GetComponent<Image> ().color = new Color32 (100, 100, 100, 255);
				BuyButton.GetComponent<Button>().enabled =  false;
			} 

		}
		else if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "3500") {
			if (PlayerPrefs.GetInt("Coins") < 3500) {
				BuyButton.GetComponent<Image> ().color = new Color32 (100, 100, 100, 255);
				BuyButton.GetComponent<Button>().enabled =  false;
			} 

		}
	}
	/// <summary>
	/// Intended as a UI onClick target. It branches on the name of the object the EventSystem
	/// marked as selected when it was clicked, so the buttons must be named "close" and "buy".
	/// </summary>
	public void OnButtons()
	{
	
		if (EventSystem.current.currentSelectedGameObject.name == "close") {
			Destroy (itemPopUp.gameObject);
		}
		if (EventSystem.current.currentSelectedGameObject.name == "buy") {
		
			// Enabling the item's own Button makes the bought item usable.
			if (Object.GetComponent<Button>() != null) {
				Object.GetComponent<Button>().enabled =  true;
			} 
			// Transform.Find also returns inactive children, so the price lookups below still find
			// the tag after it is hidden here.
			Object.transform.Find ("buyTag").gameObject.SetActive (false);
			// Records the purchase in PlayerPrefs as 1 under the item object's name.
			PlayerPrefs.SetInt (Object.name, 1);
			// Unity defers Destroy until the end of the frame, so the deduction below still runs.
			Destroy (itemPopUp.gameObject);
			// Example: with tag "250" and 300 coins the balance becomes 50. With fewer coins than
			// the price nothing is subtracted, but the unlock steps above have already run.
			if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "100") {
			if (PlayerPrefs.GetInt("Coins") >= 100) {
						PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-100);
			}
						
		} 
			else if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "120") {
				if (PlayerPrefs.GetInt("Coins") >= 120) {
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-120);
				}

			}
			else if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "150") {
				if (PlayerPrefs.GetInt("Coins") >= 150) {
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-150);
				} 

			} 
				
			else if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "200") {
				if (PlayerPrefs.GetInt("Coins") >= 200) {
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-200);
				} 

			} 
			else if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "250") {
				if (PlayerPrefs.GetInt("Coins") >= 250) {
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-250);
				} 

			} 
			else if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "300") {
				if (PlayerPrefs.GetInt("Coins") >= 300) {
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-300);
				} 

			}
			else if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "400") {
				if (PlayerPrefs.GetInt("Coins") >= 400) {
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-400);
				} 

			}
			else if (Object.transform.Find ("buyTag").transform.GetChild (0).GetComponent<Text> ().text == "3500") {
				if (PlayerPrefs.GetInt("Coins") >= 3500) {
					PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-3500);
				} 

			}
		}
	
	}
}
