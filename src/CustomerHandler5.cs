/*
 * Drains a UI fill bar every frame from its starting maximum. Once the fill is 0.3 or below, it
 * hides the parent's first child and shows the second. At zero, it reports a failed serving.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler5 : MonoBehaviour
{
    public Image fillArea;
    public float max_Amount;
    public float cur_Amount;

    private static CustomerHandler5 _instance;
    public static CustomerHandler5 Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<CustomerHandler5>();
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
        // Drops a fixed 0.01 per frame, so with max_Amount 10 the bar empties after about 1000
        // frames.
        cur_Amount = cur_Amount - 0.01f;
        float amount = cur_Amount / max_Amount;
        setAmount(amount);
        if (fillArea.fillAmount <= 0.3f)
        {
            gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);
        }
        // Image clamps fillAmount to 0–1, so this reads exactly zero once cur_Amount goes
        // negative, and it stays true every frame after.
        if (fillArea.fillAmount == 0)
        {
            Level6GamePlay.Instance.servingfail();
        }
    }
    void setAmount(float amount)
    {
        fillArea.fillAmount = amount;
    }
}
