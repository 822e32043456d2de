/*
 * Drains a customer's patience bar every frame and reports a failed serving once it empties; the
 * cur_Amount to max_Amount ratio drives the Image fill.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler : MonoBehaviour {
    public Image fillArea;
    public float max_Amount;
    public float cur_Amount;

    private static CustomerHandler _instance;

    public static CustomerHandler Instance {
        get {
            // Finds a scene instance on first access and caches it.
            if (_instance == null) {
                _instance = FindObjectOfType<CustomerHandler>();
            }

            return _instance;
        }
    }

    // Start is called before the first frame update
    void Start() {
        cur_Amount = max_Amount;
    }

    // Update is called once per frame
    void Update() {
        decreaseHealth();
    }

    void decreaseHealth() {
        // Fixed per-frame step: with max_Amount 10, fill reaches 0.3 after 700 frames and zero
        // after 1000.
        cur_Amount -= 0.01f;
        float amount = cur_Amount / (max_Amount);

        setAmount(amount);
        if (fillArea.fillAmount <= 0.3f) {
            // Swaps which of the parent's first two children is shown.
            gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
            gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);
        }

        // Unity clamps fillAmount to 0..1, so an overshoot below zero still reads as zero.
        if (fillArea.fillAmount == 0f) {
            Level1GamePlay.Instance.servingfail();
        }
    }

    void setAmount(float amount) {
        fillArea.fillAmount = amount;
    }
}
