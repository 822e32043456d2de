/*
 * Drains a customer's patience bar every frame, swaps the parent's first two children once it
 * falls to 30 percent, and reports a failed serving when it empties.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler3 : MonoBehaviour
{
    public Image fillArea;
    public float max_Amount, cur_Amount;
    private static CustomerHandler3 _instance;

    public static CustomerHandler3 Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<CustomerHandler3>();
            }
            return (_instance);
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
        // Fixed per-frame step, not scaled by time, so the drain speed follows frame rate.
        cur_Amount -= 0.01f;
        float amount = cur_Amount / max_Amount;
        setAmount(amount);

        if (fillArea.fillAmount <= 0.3f)
        {
            this.gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            this.gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);

        }
        // Unity clamps fillAmount to 0..1, so a negative cur_Amount reads as exactly 0 here.
        if (fillArea.fillAmount == 0)
        {
            Level4GamePlay.Instance.servingfail();
        }
    }

    void setAmount(float amount)
    {
        fillArea.fillAmount = amount;
    }
}
