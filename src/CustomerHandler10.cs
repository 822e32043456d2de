/*
 * Drains a UI fill bar from full toward empty, a little on every frame. At 0.3 or below it hides
 * the parent's first child and shows its second. At zero it reports a failed serving to
 * Level11GamePlay.
 */
using UnityEngine;
using UnityEngine.UI;

public class CustomerHandler10 : MonoBehaviour {

	public Image fillArea;
	public float max_Amount;
	public float cur_Amount;
	private static CustomerHandler10 _instance;
    public static CustomerHandler10 Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = FindObjectOfType(typeof(CustomerHandler10)) as CustomerHandler10;
            }
            return _instance;
        }
    }

    void Start () {
		cur_Amount = max_Amount;
	}
	
	// Update is called once per frame
	void Update () {
		
		decreaseHealth();
	}

	void decreaseHealth(){
		// The fixed step is taken per frame, so the drain speed depends on frame rate; for
		// example, a max_Amount of 5 takes 500 frames, about 8.3 s at 60 fps.
		cur_Amount -= 0.01f;
		float amount = cur_Amount / max_Amount;
		setAmount(amount);
		if(fillArea.fillAmount <= 0.3f) {
			gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive(false);
			gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive(true);
		}
		// Image.fillAmount is clamped to the range 0 to 1, so once the bar is empty this test
		// stays true.
		if(fillArea.fillAmount == 0) {
			Level11GamePlay.Instance.servingfail();
		}
	}

	void setAmount(float amount) {
		fillArea.fillAmount = amount;
	}
}
