/*
 * Drains a customer patience bar by a fixed step each frame, swaps the parent's first child for
 * its second at 30% or below, and reports a failed serving once the bar is empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler24 : MonoBehaviour {

	public Image fillArea;
	public float max_Amount;
	public float cur_Amount;


	private static CustomerHandler24 _instance;

	public static CustomerHandler24 Instance {
		get {
			if (_instance == null) {
				_instance = FindObjectOfType<CustomerHandler24>();
			}

			return _instance;
		}
	}

	// Use this for initialization
	void Start () {

		cur_Amount = max_Amount;

	}

	// Update is called once per frame
	void Update () {
		decreaseHealth ();
	}

	void decreaseHealth () {
		// With max_Amount 10, the bar reaches 0.3 after 700 frames and 0 after 1000.
		cur_Amount -= 0.01f;
		float amount = cur_Amount / max_Amount;

		setAmount (amount);

		if (fillArea.fillAmount <= (0.3f)) 
		{
			this.gameObject.transform.parent.transform.GetChild (0).gameObject.SetActive (false);
			this.gameObject.transform.parent.transform.GetChild (1).gameObject.SetActive (true);
		}
		// Unity clamps fillAmount to the 0 to 1 range, so this stays true on every frame after
		// cur_Amount goes negative.
		if(fillArea.fillAmount == 0f){
			Level34GamePlay.Instance.servingfail ();
		}



	}

	void setAmount(float amount) {
		fillArea.fillAmount = amount;
	}
}
