/*
 * Drains a fill bar from full by 0.01 each frame; at 30% or less it hides the parent's first child
 * and shows its second, and at zero it reports a failed serving to Level16GamePlay.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler14 : MonoBehaviour
{
    public Image fillArea;
    public float max_Amount;
    public float cur_Amount;

    /// <summary>
    /// Filled on the first Instance read by a scene search.
    /// </summary>
    static CustomerHandler14 _instance;

    public static CustomerHandler14 Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<CustomerHandler14>();
            }
            return _instance;
        }
    }

    void Start()
    {
        cur_Amount = max_Amount;
    }

    private void Update()
    {
        decreaseHealth();
    }

    void decreaseHealth()
    {
        // With max_Amount 10, the fill reaches 0.3 after 700 frames.
        cur_Amount -= 0.01f;
        float amount = (cur_Amount) / max_Amount;
        setAmount(amount);
        if (fillArea.fillAmount <= 0.3f)
        {
            gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);
        }
        // Image clamps fillAmount to 0..1, so this call repeats every frame once empty.
        if (fillArea.fillAmount == 0)
        {
            Level16GamePlay.Instance.servingfail();
        }
    }

    void setAmount(float amount)
    {
        fillArea.fillAmount = amount;
    }
}
