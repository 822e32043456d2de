/*
 * Drains a patience bar every frame and shows it through an Image fill. Below 30% it swaps which
 * of its parent's first two children is active, and at zero it reports a failed serving.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class CustomerHandler6 : MonoBehaviour
{
    public UnityEngine.UI.Image fillArea;
        public float max_Amount;
        public float cur_Amount;

        /// <summary>
        /// Instance fills this by searching the scene, but only while it is null.
        /// </summary>
        private static CustomerHandler6 _instance;

        public static CustomerHandler6 Instance 
        {
            get { 
                if (_instance == null)
                {
                    _instance = FindObjectOfType<CustomerHandler6> ();
                }
                return _instance; 
            }
        }

        // Start is called before the first frame update
        void Start()
        {
            cur_Amount = max_Amount;

          
        }
        
        void Update()
        {
            decreaseHealth();
        }

        void decreaseHealth(){
            // Drains a fixed step per frame, so speed follows frame rate. With max_Amount 10, the
            // fill reaches 0.3 after 700 frames and 0 after 1000.
            cur_Amount = cur_Amount - 0.01f ;
            float amount = cur_Amount / max_Amount;
            setAmount(amount);

            if (fillArea.fillAmount <= 0.3f){
                 gameObject.transform.parent.transform.GetChild(0).gameObject.SetActive (false);
                 gameObject.transform.parent.transform.GetChild(1).gameObject.SetActive (true);

            }


            // Image clamps fillAmount to 0..1, so this check holds once cur_Amount reaches or
            // passes zero, and stays true on later frames.
            if(fillArea.fillAmount == 0){
                Level7GamePlay.Instance.servingfail();
            }
        }


        void setAmount(float amount){
            fillArea.fillAmount = amount;
        }
}
