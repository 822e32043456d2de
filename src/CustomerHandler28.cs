/*
 * Drains a bar a fixed step per frame from max_Amount and shows the ratio as the Image fill. Below
 * 30% it hides the parent's first child and shows its second, and at zero it calls servingfail.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler28 : MonoBehaviour
{

   
    public Image fillArea;

    public float max_Amount;
    public float cur_Amount;

    

    private static CustomerHandler28 _instance;

    public static CustomerHandler28 Instance
    {
        get
        {
            if (_instance == null)
            {
                // Looks up the scene object on first access and caches it.
                _instance = FindObjectOfType<CustomerHandler28>();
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
        // With max_Amount 10, this takes 1000 frames to empty.
        cur_Amount -= 0.01f;

        float amount = cur_Amount / max_Amount;
        setAmount(amount);

        // For example, 3/10 gives 0.3, which triggers the swap.
        if (fillArea.fillAmount <= 0.3f)
        {
            transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            transform.parent.transform.GetChild(1).gameObject.SetActive(true);
        }

        // fillAmount clamps to 0..1, so negative ratios also read as 0.
        if (fillArea.fillAmount == 0)
        {
            Level38GamePlay.Instance.servingfail();
        }
    }

    void setAmount(float amount)
    {
        fillArea.fillAmount = amount;
    }

}
