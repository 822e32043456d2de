/*
 * Drains a UI fill bar from full by a fixed step each frame, shows the parent's second child
 * instead of its first once the bar is at or below 30 percent, and calls Level18GamePlay's serving
 * failure at empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler15 : MonoBehaviour
{
	public Image fillArea;
	public float max_Amount;
	public float cur_Amount;
	private static CustomerHandler15 _instance;
	public static CustomerHandler15 Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = FindObjectOfType<CustomerHandler15>();
			}
			return _instance;
		}
	}
	void Start()
	{
		cur_Amount = max_Amount;
	}

	void Update()
	{
		decreaseHealth();
	}
	void decreaseHealth()
	{
		// The step is per frame, not scaled by time.
		cur_Amount -= .01f;
		float amount = cur_Amount / max_Amount;
		setAmount(amount);
		if (fillArea.fillAmount <= .3f)
		{
			gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
			gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);
		}
		// Image clamps fillAmount to 0..1, so this holds once cur_Amount reaches zero or below.
		if (fillArea.fillAmount == 0)
		{
			Level18GamePlay.Instance.servingfail();
		}




	}
	void setAmount(float amount)
	{
		fillArea.fillAmount = amount;
	}





}
