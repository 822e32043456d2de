/*
 * Drains a patience bar by a fixed step each frame and shows the remaining ratio on an Image fill.
 * Below 30% it swaps the parent's first child for its second, and at zero it reports a serving
 * failure to the level's gameplay singleton.
 */
using UnityEngine;
using UnityEngine.UI;


public class CustomerHandler18 : MonoBehaviour
{
    public Image fillArea;
    public float  max_Amount;
    public float cur_Amount;

    private static CustomerHandler18 _instance;
    /// <summary>
    /// Finds the scene instance on first access and caches it.
    /// </summary>
    public static CustomerHandler18 Instance { get { if (_instance == null) { _instance = FindObjectOfType<CustomerHandler18>(); } return _instance; } }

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
        // For example, with max_Amount 10 the bar takes 1000 frames to empty.
        cur_Amount -= 0.01f;
        float amount = (cur_Amount / max_Amount);
        setAmount(amount);
        if (fillArea.fillAmount <= 0.3f)
        {
            this.gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            this.gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);
        }
        // Image fill clamps at 0, so this matches once cur_Amount goes negative.
        if (fillArea.fillAmount == 0)
        {
            Level23GamePlay.Instance.servingfail();
        }

    }
    void setAmount(float amount)
    {
        fillArea.fillAmount = amount;
    }

}
