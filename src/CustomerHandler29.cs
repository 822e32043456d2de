/*
 * Drains a UI fill bar each frame from full; at or below 30 percent it hides the parent's first
 * child and shows its second, and once empty it calls Level39GamePlay's servingfail.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler29 : MonoBehaviour {

    public Image fillArea;
    public float max_Amount;
    public float cur_Amount;

    private static CustomerHandler29 _instance;
    public static CustomerHandler29 Instance{
        get{ 
            if (_instance == null) {
                _instance = FindObjectOfType <CustomerHandler29>();
            }
            return _instance;
        }
    }



    // Use this for initialization
    void Start () {
        cur_Amount = max_Amount;
    }
	
	// Update is called once per frame
	void Update () {
        decreaseHealth();
	}

    void decreaseHealth(){
        // The step is per frame, not per second: with max_Amount 10, the bar empties after 1000
        // frames.
        cur_Amount = cur_Amount - 0.01f;
        float amount = cur_Amount / max_Amount;

        setAmount(amount);

        if (fillArea.fillAmount <= 0.3f)
        {
            transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            transform.parent.transform.GetChild(1).gameObject.SetActive(true);
        }
        // Image clamps fillAmount to 0..1, so a negative ratio still reads exactly 0 here.
        if (fillArea.fillAmount == 0)
        {
            Level39GamePlay.Instance.servingfail();
        }

    }

   void setAmount(float amount)
    {
        fillArea.fillAmount =amount;
    }
}
