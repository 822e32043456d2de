/*
 * Drains a patience bar by a fixed step each frame, showing remaining over full amount as the
 * image fill, swapping the parent's first two children at 30 percent, and reporting a failed
 * serving once empty.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler7 : MonoBehaviour
{
    public Image fillArea;
    public float max_Amount;
    public float cur_Amount;

    private static CustomerHandler7 _instance;
    public static CustomerHandler7 Instance
    {
        get
        {
            // Finds the first scene instance on first access and caches it.
            if (_instance == null)
            {
                _instance = FindObjectOfType<CustomerHandler7>();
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
        // Fixed per-frame step: with max_Amount 10, the fill reaches 0.3 after about 700 frames.
        cur_Amount -= 0.01f;
        float amount = cur_Amount / max_Amount;
        setAmount(amount);
        if (fillArea.fillAmount <= 0.3f)
        {
            gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);
        }

        // The fill is clamped at 0, so once drained this calls servingfail every frame.
        if (fillArea.fillAmount == 0)
        {
            Level8GamePlay.Instance.servingfail();
        }

    }

    void setAmount(float amount)
    {
        fillArea.fillAmount = amount;

    }

}
