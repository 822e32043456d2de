/*
 * Drains a bar every frame, showing cur_Amount/max_Amount as the image fill; at 0.3 it swaps the
 * parent's first two children, and at zero it reports a failed serving.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler27 : MonoBehaviour
{

    public Image fillArea;
    public float max_Amount;
    public float cur_Amount;
    private static CustomerHandler27 _instance;

    public static CustomerHandler27 Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = GameObject.FindObjectOfType<CustomerHandler27>();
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
        // The step is applied per frame, so with max_Amount 10 the bar empties after 1000 frames,
        // whatever the frame rate.
        cur_Amount -= .01f;

        float amount = cur_Amount / max_Amount;
        setAmount(amount);

        if (fillArea.fillAmount <= .3f)
        {
            transform.parent.transform.GetChild(0).gameObject.SetActive(false);
           
            transform.parent.transform.GetChild(1).gameObject.SetActive(true);
        }

        // Image clamps fillAmount to 0..1, so this holds on every frame once cur_Amount is
        // negative.
        if (fillArea.fillAmount == 0)
        {
       
            Level37GamePlay.Instance.servingfail();
           
        }

    }

    void setAmount(float amount)
    {

        fillArea.fillAmount = amount;

    }

}
