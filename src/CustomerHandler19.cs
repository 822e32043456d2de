 /*
  * Drains a customer's patience bar by a fixed step each frame, showing the remaining fraction on
  * an Image fill, swapping the parent's first two children below 30%, and reporting a failed
  * serving at zero.
  */
 using UnityEngine;
 using UnityEngine.UI;

public class CustomerHandler19 : MonoBehaviour {
   public Image fillArea;
   public float max_Amount;
   public float cur_Amount;
   private static CustomerHandler19 _instance;
    /// <summary>
    /// Lazily finds the scene's instance on first access.
    /// </summary>
    public static CustomerHandler19 Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType<CustomerHandler19>();
            }
            return _instance;
        }
    }
   void Start () {
       cur_Amount = max_Amount;
   }
   void Update()
    {
        decreaseHealth();
    }
   void decreaseHealth() {
       // The step is per frame, not per second; with max_Amount 10, emptying takes 1000 frames.
       cur_Amount -= 0.01f;
       float amount = cur_Amount / max_Amount;
       setAmount(amount);
       // With max_Amount 10, the swap happens once cur_Amount reaches 3, after about 700 frames.
       if (fillArea.fillAmount <= 0.3f) {
           this.gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
           this.gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);
       }
       // Image clamps fillAmount to 0–1, so this exact test is met once cur_Amount drops to or
       // below zero.
       if (fillArea.fillAmount == 0)
        {
            Level25GamePlay.Instance.servingfail();
        }
    }
   void setAmount(float amount) {
       fillArea.fillAmount = amount;
   }
   
}
