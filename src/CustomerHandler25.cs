/*
 * Drains a UI fill bar by a fixed step each frame, swaps the parent's first two children once it
 * falls to 0.3, and reports a failed serving at zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler25 : MonoBehaviour
{


	public Image fillArea;

	public float max_Amount;
	public float cur_Amount;

	private static CustomerHandler25 _instance;
	public static CustomerHandler25 Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = FindObjectOfType<CustomerHandler25>();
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
	void decreaseHealth(){
		// The step is fixed per frame, so the drain speed follows the frame rate.
		cur_Amount -= .01f;

		float amount = cur_Amount / max_Amount;
		setAmount (amount);
		if (fillArea.fillAmount <= .3f) {
			gameObject.transform.parent.transform.GetChild (0).gameObject.SetActive (false);
			gameObject.transform.parent.transform.GetChild (1).gameObject.SetActive (true);

		}
		// Image clamps fillAmount to the 0 to 1 range, so a negative ratio reads as exactly zero
		// here.
		if (fillArea.fillAmount == 0) {
		
			Level35GamePlay.Instance.servingfail ();
		}
	}

	void setAmount(float amount)
	{
		fillArea.fillAmount = amount;
	}
}
