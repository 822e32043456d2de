/*
 * Drains a customer patience bar by a fixed step every frame, shows the bar's fraction through the
 * fill image, swaps the parent's first two children below 30 percent, and reports a failed serving
 * once empty.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class CustomerHandler30 : MonoBehaviour
{

    public Image fillArea;
    public float max_Amount, cur_Amount;

    private static CustomerHandler30 _instance;

    /// <summary>
    /// Finds the first scene instance on first access, then reuses the cached one.
    /// </summary>
    public static CustomerHandler30 Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<CustomerHandler30>();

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
        // The step is per frame, not per second; with max_Amount 10, the fill reaches 0.3 after
        // 700 frames.
        cur_Amount -= 0.01f;
        float amount = cur_Amount / max_Amount;
        setAmount(amount);

        if (fillArea.fillAmount <= 0.3f)
        {
            gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);
        }

        // Image clamps fillAmount to 0..1, so this holds from the frame cur_Amount reaches zero
        // onward.
        if (fillArea.fillAmount == 0)
        {
            Level40GamePlay.Instance.servingfail();
        }
    }



    void setAmount(float amount)
    {
        fillArea.fillAmount = amount;

    }
}
