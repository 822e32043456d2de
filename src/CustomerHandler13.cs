/*
 * Drains a UI fill bar by a fixed 0.01 every frame, starting from max_Amount. At 30% or less it
 * hides the parent's first child and shows its second. At zero it reports a failed serving to
 * Level15GamePlay.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler13 : MonoBehaviour
{
    public Image fillArea;
    public float max_Amount;
    public float cur_Amount;
    private static CustomerHandler13 _instance;

    public static CustomerHandler13 Instance
    {
        get
        {
            // Found on first use with FindObjectOfType and cached; this is null if no instance is
            // in the scene.
            if (_instance == null)
            {
                _instance = FindObjectOfType<CustomerHandler13>();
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
    void Update() {
        decreaseHealth();
    }

    void decreaseHealth()
    {
        // The step is per frame, not scaled by time.
        cur_Amount -= 0.01f;
        float amount = cur_Amount / max_Amount;
        setAmount(amount);
        if (fillArea.fillAmount <= 0.3f)
        {
            transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            transform.parent.transform.GetChild(1).gameObject.SetActive(true);
        }
        // fillAmount is clamped to 0..1, so this holds once cur_Amount reaches zero or goes below
        // it.
        if (fillArea.fillAmount == 0)
        {
            Level15GamePlay.Instance.servingfail();
        }

    }

    void setAmount(float amount)
    {
        fillArea.fillAmount = amount;
    }
}
