/*
 * Drains a UI fill bar every frame from max_Amount toward zero, swaps the parent's first two
 * children once it reaches 30%, and reports a failed serving to Level33GamePlay when it hits zero.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler23 : MonoBehaviour
{

	public Image fillArea;
	public float max_Amount;
	public float cur_Amount;

	private static CustomerHandler23 _instance = null;

	public static CustomerHandler23 Instance
	{
		get
		{
			if (_instance == null)
			{
				_instance = FindObjectOfType<CustomerHandler23>();
			}
			return _instance;
		}
	}

	private void Start()
	{
		cur_Amount = max_Amount;
	}

	void Update()
	{
		decreaseHealth();
	}

	void decreaseHealth()
	{
		// Fixed step per frame, not per second, so with max_Amount 10 the bar empties after 1000
		// frames.
		cur_Amount -= 0.01f;
		float amount = cur_Amount / max_Amount;
		setAmount(amount);

		if (fillArea.fillAmount <= 0.30f)
		{
			gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
			gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);
		}

		if (fillArea.fillAmount == 0)
		{
			Level33GamePlay.Instance.servingfail();

		}

	}

	void setAmount(float amount)
	{
		fillArea.fillAmount = amount;
	}
}
