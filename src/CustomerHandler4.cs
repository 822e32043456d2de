/*
 * Drains a customer patience bar each frame: cur_Amount starts at max_Amount, drops by 0.01 per
 * Update, and its ratio to max_Amount sets the Image fill. At a fill of 0.3 or below it hides the
 * parent's first child and shows its second; at zero it reports a failed serving to
 * Level5GamePlay.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class CustomerHandler4 : MonoBehaviour
{
    public Image fillArea;
    public float max_Amount;
    public float cur_Amount;
    private static CustomerHandler4 _instance;
    public static CustomerHandler4 Instance
    {
        get
        {
            if (_instance == null)
            {
                // Looked up once, then cached.
                _instance = FindObjectOfType<CustomerHandler4>();
            }
            return _instance;
        }
    }

    void Start()
    {
        cur_Amount = max_Amount;
    }

    // Update is called once per frame
    void Update()
    {
        decreaseHealth();
    }

    void decreaseHealth()
    {
        // The drain is a fixed amount per frame, so with max_Amount 10 the bar empties after 1000
        // frames.
        cur_Amount -= 0.01f;
        var amount = cur_Amount / max_Amount;
        setAmount(amount);

        if (fillArea.fillAmount <= 0.3f)
        {
            this.gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            this.gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);

        }
        if (fillArea.fillAmount == 0)
        {
            Level5GamePlay.Instance.servingfail();
        }
    }
    void setAmount(float amount)
    {
        fillArea.fillAmount = amount;
    }


}
