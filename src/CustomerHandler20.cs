/*
 * Drains a patience bar every frame: below 30% it hides the parent's first child and shows its
 * second, and at empty it reports a failed serving.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler20 : MonoBehaviour
{
    public Image fillArea;
    public float max_Amount, cur_Amount;
    private static CustomerHandler20 _instance;
    public static CustomerHandler20 Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<CustomerHandler20>();
            }
            return _instance;
        }
    }

    // Use this for initialization
    void Start()
    {
        cur_Amount = max_Amount;
    }

    // Update is called once per frame
    void Update()
    {
        decreaseHealth();
    }

    private void decreaseHealth()
    {
        // The drain is per frame, not per second: with max_Amount 10 the bar reaches 30% after 700
        // frames.
        cur_Amount -= 0.01f;

        float amount = cur_Amount / max_Amount;
        setAmount(amount);

        if (fillArea.fillAmount <= 0.30f)
        {
            gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);
        }

        // Image clamps fillAmount to 0..1, so this holds once cur_Amount reaches or passes zero.
        if (fillArea.fillAmount == 0)
        {
            Level29GamePlay.Instance.servingfail();
        }
    }

    void setAmount(float amount)
    {
        fillArea.fillAmount = amount;

    }
}
