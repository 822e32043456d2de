/*
 * Drains a patience bar each frame, swapping the parent's first child for its second at 30 percent
 * and reporting a failed serving once the bar is empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler8 : MonoBehaviour {

	public Image fillArea;
	public float max_Amount;
	public float cur_Amount;
	private static CustomerHandler8 _instance;

	// Use this for initialization
	void Start ()
	{
		
		cur_Amount = max_Amount;
	}

	public static CustomerHandler8 Instance {
		get {
			if (_instance == null) {
				_instance = GameObject.FindObjectOfType<CustomerHandler8> ();
			}
			return _instance;	
		}
	}

	
	// Update is called once per frame
	void Update () {
		
		decreaseHealth ();
	}
	void decreaseHealth()
	{
		float amount;
		// The step is fixed per frame, so with max_Amount 10 the bar empties after 1000 frames.
		cur_Amount -= 0.01F;
		amount = cur_Amount / max_Amount;
		setAmount (amount);
		if (fillArea.fillAmount <= 0.3F) {
			gameObject.transform.parent.transform.GetChild (0).gameObject.SetActive(false);
			gameObject.transform.parent.transform.GetChild (1).gameObject.SetActive(true);
		}

		// Image clamps fillAmount at zero, so this matches once cur_Amount reaches zero or below.
		if (fillArea.fillAmount == 0.0F) {
			Level9GamePlay.Instance.servingfail();
		}
	}

	void setAmount(float amount)
	{
		fillArea.fillAmount = amount;
	}
}
