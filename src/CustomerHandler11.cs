/*
 * Drains a fill meter each frame; at 30% or less it swaps the parent's first child for the second,
 * and at zero reports a serving failure.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler11 : MonoBehaviour
{
    public Image fillArea;
    public float max_Amount, cur_Amount;
    private static CustomerHandler11 _instance;
    public static CustomerHandler11 Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<CustomerHandler11>();
            }
            return _instance;
        }
    }
    void Start ()
    {
        cur_Amount = max_Amount;
    }

	void Update ()
    {
        decreaseHealth();
    }

    private void decreaseHealth()
    {
        // Fixed per-frame step: with max_Amount 10, the meter empties after 1000 frames.
        cur_Amount -= 0.01f;

        float amount = cur_Amount/max_Amount;

        setAmount(amount);
        if (fillArea.fillAmount <= 0.3f)
        {
            gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);
        }
        // Image clamps fillAmount to 0..1, so once cur_Amount passes zero this holds on every
        // later frame.
        if (fillArea.fillAmount == 0)
        {
            Level12GamePlay.Instance.servingfail();
        }
    }

    void setAmount(float amount)
    {
        fillArea.fillAmount = amount;
    }
}
