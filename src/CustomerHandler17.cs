/*
 * Each frame lowers cur_Amount by 0.01 and shows cur_Amount/max_Amount as fillArea's fill; at 0.3
 * or below it switches the parent's first two children, and at zero it reports a serving failure.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler17 : MonoBehaviour
{

 
   

    public Image fillArea;
    public float max_Amount;
    public float cur_Amount;
    private static  CustomerHandler17 _instance;

    /// <summary>
    /// Finds the first matching object in the scene on first use, then caches it.
    /// </summary>
    public static  CustomerHandler17 Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<CustomerHandler17>();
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

        cur_Amount -= 0.01f;
        // For example, with max_Amount 10, after 100 frames cur_Amount is 9, giving a fill of 0.9.
        float amount = cur_Amount / max_Amount;
        setAmount(amount);


        if (fillArea.fillAmount <= 0.3f)
        {

            gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);

        }


        // This works because Image clamps fillAmount at 0, while cur_Amount keeps going negative.
        if (fillArea.fillAmount == 0)
        {
            Level21GamePlay.Instance.servingfail();
            
        }


    }

    void setAmount(float amount)
    {
        fillArea.fillAmount = amount;
    }
}
