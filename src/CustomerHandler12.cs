/*
 * Drains a customer bar each frame and swaps the parent's first two children once the bar falls to
 * 30 percent; reports a failed serving when it empties.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class CustomerHandler12 : MonoBehaviour {


	public Image fillArea;
	public float max_Amount;
	public float cur_Amount;

	private static CustomerHandler12 _instance;

	/// <summary>
	/// The first access searches the scene and caches the result.
	/// </summary>
	public static CustomerHandler12 Instance{

		get{

			if (_instance == null) {

				_instance = FindObjectOfType<CustomerHandler12> ();
			}
			return _instance;
		}
	}

	void Start () {

		cur_Amount = max_Amount;
	}

	void Update () {

		decreaseHealth ();
	}


	private void decreaseHealth(){

		// The drop is per frame, so a max_Amount of 10 empties after 1000 frames.
		cur_Amount = cur_Amount-0.01f;

		float amount = cur_Amount / max_Amount;

		setAmount (amount);

		if (fillArea.fillAmount <= 0.3f) {

			gameObject.transform.parent.transform.GetChild (0).gameObject.SetActive (false);
			gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);

		}

		if (fillArea.fillAmount == 0) {

			Level13GamePlay.Instance.servingfail ();
		}
	}

	private void setAmount(float amount){

		fillArea.fillAmount = amount;
	}
}
