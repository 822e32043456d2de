/*
 * Drains a customer's patience bar by a fixed step every frame and shows the remainder as an Image
 * fill. Below 30% it swaps the parent's first two children, and when empty it reports a failed
 * serving to the level's gameplay singleton.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler26 : MonoBehaviour
{
    public Image fillArea;
    public float max_Amount;
    public float cur_Amount;

 

    private static CustomerHandler26 _instance;
    public static CustomerHandler26 Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<CustomerHandler26>();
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
        // The step is per frame, not per second: with max_Amount 10, the bar empties after 1000
        // frames.
        cur_Amount -= 0.01f;
        // For example, cur 3 and max 10 gives 0.3, which already meets the threshold below.
        float amount = cur_Amount / max_Amount;
        setAmount(amount);

        if(fillArea.fillAmount <= 0.3f)
        {
            gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);
        }

        if(fillArea.fillAmount == 0f)
        {
            Level36GamePlay.Instance.servingfail();
        }

        
    }
  
    void setAmount(float amount)
    {
        fillArea.fillAmount = amount;
    }
    
}
