/*
 * Drains a UI fill bar every frame from a full starting amount. At 30% it swaps which of the
 * parent's first two children is shown, and when the bar empties it reports a serving failure to
 * the level.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler21 : MonoBehaviour
{
    public Image fillArea;
    public float max_Amount;
    public float cur_Amount;
    private static CustomerHandler21 _instance;
    public static CustomerHandler21 Instance
    {
        get
        {
            if (_instance == null)
            {
                // Finds the first instance in the scene on first access.
                _instance = FindObjectOfType<CustomerHandler21>();
            }

            return _instance;
        }
    }

    // Start is called before the first frame update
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
        // The drain is per frame, not per second. With max_Amount 10, the fill drops 0.001 per
        // frame: it reaches 0.3 after 700 frames and 0 after 1000.
        cur_Amount -= 0.01f;
        float amount = cur_Amount / max_Amount;
        setAmount(amount);
        if (fillArea.fillAmount <= 0.3f)
        {
            transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            transform.parent.transform.GetChild(1).gameObject.SetActive(true);
        }
        // Image.fillAmount is clamped to 0–1, so a negative ratio still reads as exactly 0 here.
        if (fillArea.fillAmount == 0)
        {
            Level30GamePlay.Instance.servingfail();
        }
    }

    void setAmount(float amount)
    {
        fillArea.fillAmount = amount;
    }
}
