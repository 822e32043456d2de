/*
 * Drains a patience bar every frame: cur_Amount falls by a fixed step, its ratio to max_Amount
 * becomes the Image fill, below 0.3 the parent's first child is hidden and its second shown, and
 * an empty bar reports a serving failure.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler22 : MonoBehaviour
{
    public Image fillArea;
    public float max_Amount;
    public float cur_Amount;


    private static CustomerHandler22 _instance;

    public static CustomerHandler22 Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<CustomerHandler22>();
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
    private void decreaseHealth()
    {
        // The step is per frame, not per second; with max_Amount 10 the bar empties after 1000
        // frames.
        cur_Amount -= 0.01f;
        float amount = cur_Amount / max_Amount;
        setAmount(amount);
        if (fillArea.fillAmount <= 0.3f)
        {
            gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);
        }
        // Image.fillAmount is clamped to 0..1, so this holds once cur_Amount reaches zero or
        // below.
        if (fillArea.fillAmount == 0)
        {
            Level31GamePlay.Instance.servingfail();
        }
    }
    private void setAmount(float amount)
    {
        fillArea.fillAmount = amount;
    }

    
}
