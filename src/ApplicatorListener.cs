/*
 * Makes a UI element draggable with the pointer and, when its 2D collider first touches another,
 * acts on the pair according to their GameObject names. Start caches the RectTransform.
 * OnBeginDrag stores the anchored position, OnDrag moves the element to the pointer in world
 * space, and OnEndDrag puts it back at the stored position. OnCollisionEnter2D then runs a long
 * series of independent name checks. A match usually destroys the dragged object, hides the object
 * it hit or one of its children, re-activates an entry of UIManager.Instance.items and calls the
 * running level's singleton. Putting items in the trash lowers the "Coins" value in PlayerPrefs.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// The three drag interfaces make the EventSystem call OnBeginDrag, then OnDrag on each pointer
/// move, then OnEndDrag. The EventSystem sends these only to enabled behaviours. OnCollisionEnter2D
/// is a physics message instead, so it needs non-trigger 2D colliders and a Rigidbody2D on at least
/// one of the two objects.
/// </summary>
public class ApplicatorListener : MonoBehaviour, IDragHandler, IBeginDragHandler, IEndDragHandler
{

    /// <summary>
    /// Button.ButtonClickedEvent is a UnityEvent with no arguments, so each of these fields shows
    /// in the Inspector as a list of listeners that can be wired there.
    /// </summary>
    public Button.ButtonClickedEvent OnEnterCollider;
    public Button.ButtonClickedEvent OnExitCollider;
    public Button.ButtonClickedEvent OnStayingCollider;

    public Button.ButtonClickedEvent OnBeginDragEnabled;
    public Button.ButtonClickedEvent OnDragEnabled;
    public Button.ButtonClickedEvent OnEndDragEnabled;


    bool Collided;
    RectTransform rectTransform;
    /// <summary>
    /// Written once in Start from the local position and the world Euler angles the element has
    /// when the scene begins.
    /// </summary>
    Vector3 startPosition, startRotation;
    /// <summary>
    /// Shared between OnBeginDrag and OnEndDrag: it is written when a drag starts and written back
    /// to the RectTransform when it ends.
    /// </summary>
    Vector2 anchorPos;
    /// <summary>
    /// Deactivated on every OnDrag call and in some of the coffee branches, so it must be assigned
    /// in the Inspector or those calls throw.
    /// </summary>
    public GameObject Hand;
   public GameObject obj;
    public GameObject obj1;
    public GameObject obj2;
    public GameObject obj3;
    /// <summary>
    /// OnDrag moves the rectTransform cached here. If the object has no RectTransform, the field
    /// stays null and every drag step fails.
    /// </summary>
    void Start()
    {
        rectTransform = this.gameObject.GetComponent<RectTransform>();
        startPosition = rectTransform.localPosition;
        startRotation = rectTransform.transform.eulerAngles;
    }

    // Update is called once per frame
    void Update()
    {

    }

    

    /// <summary>
    /// The Vector2 point is widened to a Vector3 with z 0, and the copy is spawned with no
    /// rotation.
    /// </summary>
    void showparticle(GameObject part, Vector2 point)
    {
        Instantiate(part, point, Quaternion.identity);
    }



    /// <summary>
    /// Anchored position is relative to the parent's anchors. OnDrag, by contrast, writes world
    /// position, so this saved value still describes the start spot after the drag has moved the
    /// element.
    /// </summary>
    public void OnBeginDrag(PointerEventData eventData)
    {
        // Scale is forced to 1 at both ends of a drag, so any scaling applied elsewhere is undone
        // whenever a drag starts or stops.
        this.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.0f, 1.0f, 1.0f);
        anchorPos = GetComponent<RectTransform>().anchoredPosition;


    }

    public void OnEndDrag(PointerEventData eventData)
    {
        this.gameObject.GetComponent<RectTransform>().localScale = new Vector3(1.0f, 1.0f, 1.0f);

        // Snaps the element back to where the drag began. Only drops that hit a matching name pair
        // and destroy or hide the object keep it from returning.
        GetComponent<RectTransform>().anchoredPosition = anchorPos;
    }


    /// <summary>
    /// Reads Input.mousePosition rather than eventData.position, so the element follows the mouse
    /// pointer.
    /// </summary>
    public void OnDrag(PointerEventData eventData)
    {



        // Runs on every pointer move during a drag, so Hand is hidden as soon as the first drag
        // step happens.
        Hand.SetActive(false);

    
         // Input.mousePosition has z 0, so the point lies on the camera plane, and x and y match
         // the pointer only with an orthographic camera. For example, with an orthographic camera
         // at (0, 0, -10), the screen centre maps to (0, 0, -10).
         rectTransform.position = Camera.main.ScreenToWorldPoint(Input.mousePosition);
        // Moves z to 0, so the example point becomes (0, 0, 0). This keeps the element on the same
        // depth plane as the objects it is meant to touch.
        rectTransform.position = new Vector3(rectTransform.position.x, rectTransform.position.y, 0);

        




    }


    /// <summary>
    /// Builds the argument table that iTween.ScaleTo reads. The keys are lower-case strings and
    /// must match iTween's parameter names exactly.
    /// </summary>
    void ScaleToFunction(GameObject obj, float speed, float time, float scaleLevel, iTween.EaseType easeType, iTween.LoopType loopType)
    {
        Hashtable scaleToHash = new Hashtable();


        // The same level is used for x and y, and z is given 0, so a scaleLevel of 1.5 targets
        // (1.5, 1.5, 0).
        scaleToHash.Add("scale", new Vector3(scaleLevel, scaleLevel, 0));
        scaleToHash.Add("speed", speed);
        scaleToHash.Add("looptype", loopType);
        scaleToHash.Add("easetype", easeType);
        scaleToHash.Add("time", time);
        iTween.ScaleTo(obj, scaleToHash);

    }

    /// <summary>
    /// Moves obj toward pos over time seconds with the chosen easing.
    /// </summary>
    void MoveAction(GameObject obj, RectTransform pos, float time, iTween.EaseType actionType)
    {
        Hashtable hash = new Hashtable();

        // Only world x and y from pos are passed, so no z target is sent to iTween.
        hash.Add("x", pos.position.x);
        hash.Add("y", pos.position.y);
        hash.Add("time", time);
        hash.Add("easetype", actionType);

        iTween.MoveTo(obj, hash);
    }

    /// <summary>
    /// Every check below is a separate if, not an else-if, so each one is tested on every first
    /// contact. Matching uses exact names from both sides, so renaming a prefab or scene object
    /// silently disables its branch.
    /// </summary>
    void OnCollisionEnter2D(Collision2D collision)
    {
        // Unity names copies made by Instantiate "<name>(Clone)", so checks with that suffix match
        // only spawned copies, while names without it match scene objects.
        if (this.gameObject.name == "bakedtikki(Clone)" && collision.gameObject.name == "burger(Clone)")
        {
            // Destroy takes effect at the end of the frame, so the rest of this branch and the
            // later checks still run with this object alive.
            GameObject.Destroy(gameObject);
            // Shows child 1 on the object that was hit. Enabling that object's ApplicatorListener
            // lets the EventSystem start sending drag events to it.
            collision.transform.GetChild(1).gameObject.SetActive(true);
            collision.gameObject.GetComponent<ApplicatorListener>().enabled = true;
            // The items index follows the food type in these branches: 3 after bakedtikki and
            // wastetikki, 2 after any burger, 1 after hotdogbakedtikki and wastehotdog, 0 after
            // hotdogbun.
            UIManager.Instance.items[3].SetActive(true);
            // Only Level 1 has the hints.
            if (Level1GamePlay.Instance != null)
                Level1GamePlay.Instance.directions[4].SetActive(true);
        }





        // Trashing plays a sound and enables the trash Animator, then charges coins.
        if (this.gameObject.name == "wastetikki(Clone)" && collision.gameObject.name == "trash")
        {

            SoundManager.instance.PlayWasteClickSound();



            GameObject.Destroy(gameObject);
            collision.gameObject.GetComponent<Animator>().enabled = true;
            UIManager.Instance.items[3].SetActive(true);
            // PlayerPrefs.GetInt returns 0 when "Coins" is missing, so the stored value can go
            // below zero. For example, 3 becomes -2 and a fresh save becomes -5.
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins")-5);
            if (Level1GamePlay.Instance != null)
                Level1GamePlay.Instance.directions[9].SetActive(false);
        }

        // Unlike the branch above, this one reads Level1GamePlay.Instance without a null check, so
        // a demandburger object is only safe where that instance exists.
        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "demandburger")
        {
            GameObject.Destroy(gameObject);

            // AchievementUnlocked runs before the order object is hidden and before fulfillment is
            // called.
            Level1GamePlay.Instance.AchievementUnlocked();


            collision.gameObject.SetActive(false);
            Level1GamePlay.Instance.fulfillment();
            UIManager.Instance.items[2].SetActive(true);
            // The guide at directions[4] is hidden, not destroyed: the bakedtikki branch shows it
            // again for the next burger.
            Level1GamePlay.Instance.directions[4].SetActive(false);
         
        }



        // The coffeeCup is a scene object, not a clone. It is not destroyed; only child 0 is
        // hidden, so the same cup can be filled and served again.
        if (this.gameObject.name == "coffeeCup" && collision.gameObject.name == "demandcoffee")
        {
            Hand.SetActive(false);
            this.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            Level1GamePlay.Instance.AchievementUnlocked();
            collision.gameObject.SetActive(false);
            // coffeeMaker runs before fulfillment, in the same order as the tutorial coffee branch
            // below.
            Level1GamePlay.Instance.coffeeMaker();
            Level1GamePlay.Instance.fulfillment();

        }





        // Here the achievement depends on the customer objects, while the burger is served and
        // fulfillment is called either way.
        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "burger")
        {
     
            GameObject.Destroy(gameObject);

            Level1GamePlay.Instance.directions[4].SetActive(false);
            // The achievement fires if at least one of customers 8, 5 or 2 has both child 2 and
            // child 3 of its third child inactive. For example, if customers[5] has both hidden,
            // the call runs even when customers 8 and 2 still show theirs.
            if ((!Level1GamePlay.Instance.customers[8].transform.GetChild(2).transform.GetChild(2).gameObject.activeInHierarchy &&
                !Level1GamePlay.Instance.customers[8].transform.GetChild(2).transform.GetChild(3).gameObject.activeInHierarchy) ||
                (!Level1GamePlay.Instance.customers[5].transform.GetChild(2).transform.GetChild(2).gameObject.activeInHierarchy &&
                !Level1GamePlay.Instance.customers[5].transform.GetChild(2).transform.GetChild(3).gameObject.activeInHierarchy) ||
                (!Level1GamePlay.Instance.customers[2].transform.GetChild(2).transform.GetChild(2).gameObject.activeInHierarchy &&
                !Level1GamePlay.Instance.customers[2].transform.GetChild(2).transform.GetChild(3).gameObject.activeInHierarchy))
            {
                Level1GamePlay.Instance.AchievementUnlocked();
            }
            collision.gameObject.SetActive(false);
            Level1GamePlay.Instance.fulfillment();
            UIManager.Instance.items[2].SetActive(true);
        }





        // Serves coffee like the demandcoffee branch, but without hiding Hand and without an
        // achievement.
        if (this.gameObject.name == "coffeeCup" && collision.gameObject.name == "coffee")
        {
            this.gameObject.transform.GetChild(0).gameObject.SetActive(false);
            collision.gameObject.SetActive(false);
            Level1GamePlay.Instance.coffeeMaker();
            Level1GamePlay.Instance.fulfillment();
        }












        //Level-- 2



        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "demandburgerl2")
        {
            // Level 2 to 4 burger orders hide child 2 of the order object instead of deactivating
            // it, and they call no level singleton.
            GameObject.Destroy(gameObject);
            collision.transform.GetChild(2).gameObject.SetActive(false);
            UIManager.Instance.items[2].SetActive(true);
          
        }



        // Each coffee delivery calls the singleton of the level named in the target object, for
        // example demandcoffeel2 calls Level2GamePlay. That level's instance must therefore exist
        // when the name appears.
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "demandcoffeel2")
        {
            Hand.SetActive(false);
            GameObject.Destroy(gameObject);
            // Only the order's child 2 is hidden, so the order object itself stays active.
            collision.transform.GetChild(2).gameObject.SetActive(false);
            Level2GamePlay.Instance.coffeeMaker();

        }





        // Serving to a burgerlN object deactivates the whole target, whereas demandburgerlN
        // targets only lose child 2.
        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "burgerl2")
        {
            
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            UIManager.Instance.items[2].SetActive(true);
        }





        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel2")
        {
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level2GamePlay.Instance.coffeeMaker();
        }

        // level 3


        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "demandburgerl3")
        {
           
            GameObject.Destroy(gameObject);
            collision.transform.GetChild(2).gameObject.SetActive(false);
            UIManager.Instance.items[2].SetActive(true);
        }


        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "demandcoffeel3")
        {
            Hand.SetActive(false);
            GameObject.Destroy(gameObject);
            collision.transform.GetChild(2).gameObject.SetActive(false);
            Level3GamePlay.Instance.coffeeMaker();

        }






        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "burgerl3")
        {
          
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            UIManager.Instance.items[2].SetActive(true);
        }

        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel3")
        {
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level3GamePlay.Instance.coffeeMaker();
        }



        //Level - 4


        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "demandburgerl4")
        {
          
            GameObject.Destroy(gameObject);
            collision.transform.GetChild(2).gameObject.SetActive(false);
            UIManager.Instance.items[2].SetActive(true);
        }


        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "demandcoffeel4")
        {
            Hand.SetActive(false);
            GameObject.Destroy(gameObject);
            collision.transform.GetChild(2).gameObject.SetActive(false);
            Level4GamePlay.Instance.coffeeMaker();

        }





        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "burgerl4")
        {
           
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            UIManager.Instance.items[2].SetActive(true);
        }

        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel4")
        {
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level4GamePlay.Instance.coffeeMaker();
        }



        //Level - 5
        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "burgerl5" && this.gameObject.transform.GetChild(1).gameObject.activeInHierarchy &&
            !this.gameObject.transform.GetChild(2).gameObject.activeInHierarchy && !this.gameObject.transform.GetChild(3).gameObject.activeInHierarchy)
        {
            
            // Reached only when the burger has child 1 active and children 2 and 3 inactive, so a
            // burger carrying either of those toppings is not accepted by burgerl5 and just
            // returns to its start after the drag.
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            UIManager.Instance.items[2].SetActive(true);
        }

        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel5")
        {
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level5GamePlay.Instance.coffeeMaker();
        }






        // The hotdog version of the bakedtikki branch: it shows child 1 on the bun and enables the
        // bun's own drag handling.
        if (this.gameObject.name == "hotdogbakedtikki(Clone)" && collision.gameObject.name == "hotdogbun(Clone)")
        {
            GameObject.Destroy(gameObject);
            collision.transform.GetChild(1).gameObject.SetActive(true);
            collision.gameObject.GetComponent<ApplicatorListener>().enabled = true;
            UIManager.Instance.items[1].SetActive(true);
        }

        if (this.gameObject.name == "wastehotdog(Clone)" && collision.gameObject.name == "trash")
        {

            SoundManager.instance.PlayWasteClickSound();


            GameObject.Destroy(gameObject);
            collision.gameObject.GetComponent<Animator>().enabled = true;
            UIManager.Instance.items[1].SetActive(true);
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 5);
        }

        // A trashed burger costs 10 coins against 5 for a wastetikki, so 20 coins drop to 10 here
        // but to 15 there.
        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "trash")
        {

            SoundManager.instance.PlayWasteClickSound();


            GameObject.Destroy(gameObject);
            collision.gameObject.GetComponent<Animator>().enabled = true;
            UIManager.Instance.items[2].SetActive(true);
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 10);
        }

        // A trashed hotdogbun also costs 10, and it re-activates items[0] instead of items[2].
        if (this.gameObject.name == "hotdogbun(Clone)" && collision.gameObject.name == "trash")
        {

            SoundManager.instance.PlayWasteClickSound();


            GameObject.Destroy(gameObject);
            collision.gameObject.GetComponent<Animator>().enabled = true;
            UIManager.Instance.items[0].SetActive(true);
            PlayerPrefs.SetInt("Coins", PlayerPrefs.GetInt("Coins") - 10);
        }




        // No topping check is made here, so any hotdogbun is accepted by hotdogl5.
        if (this.gameObject.name == "hotdogbun(Clone)" && collision.gameObject.name == "hotdogl5")
        {
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            UIManager.Instance.items[0].SetActive(true);

        }



        // Every coffeelN branch below has the same three steps, differing only in which
        // LevelNGamePlay.Instance gets coffeeMaker. Levels without a branch get no coffee handling
        // here.
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel6")
        {
           
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level6GamePlay.Instance.coffeeMaker();
        }



        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel7")
        {
          
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level7GamePlay.Instance.coffeeMaker();
        }

        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel8")
        {
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level8GamePlay.Instance.coffeeMaker();
        }
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel9")
        {
           
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level9GamePlay.Instance.coffeeMaker();
        }
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel10")
        {
           
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level10GamePlay.Instance.coffeeMaker();
        }







        // Topping objects are scene objects named without "(Clone)" and are never destroyed, so
        // they can be dropped again. Each one switches on a fixed child of the burger: tomato
        // child 3, salad child 2, cheese child 4.
        if (this.gameObject.name == "tomato" && collision.gameObject.name == "burger(Clone)")
        {
            collision.transform.GetChild(3).gameObject.SetActive(true);
     
        }




        // Activating an already active child changes nothing, so dropping a topping twice leaves
        // the burger the same.
        if (this.gameObject.name == "salad" && collision.gameObject.name == "burger(Clone)")
        {
            collision.transform.GetChild(2).gameObject.SetActive(true);
       
        }








        // Ketchup uses child 2 of the hotdog bun, which is the same index salad uses on a burger.
        if (this.gameObject.name == "ketchup" && collision.gameObject.name == "hotdogbun(Clone)")
        {
            collision.transform.GetChild(2).gameObject.SetActive(true);
           
        }



        // Every recipe order checks the exact set of active topping children. For example, a
        // tomatoburger needs child 3 on and children 2 and 4 off, so an extra topping is not accepted.
        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "tomatoburger" && this.gameObject.transform.GetChild(3).gameObject.activeInHierarchy &&
           !this.gameObject.transform.GetChild(2).gameObject.activeInHierarchy && !this.gameObject.transform.GetChild(4).gameObject.activeInHierarchy)
        {
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            UIManager.Instance.items[2].SetActive(true);
        }






        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "saladburger" && this.gameObject.transform.GetChild(2).gameObject.activeInHierarchy &&
           !this.gameObject.transform.GetChild(3).gameObject.activeInHierarchy && !this.gameObject.transform.GetChild(4).gameObject.activeInHierarchy)
        {
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            UIManager.Instance.items[2].SetActive(true);
        }



        // Only child 2 is checked, so with a single hotdog topping the ketchuphotdog rule is just
        // whether ketchup was added.
        if (this.gameObject.name == "hotdogbun(Clone)" && collision.gameObject.name == "ketchuphotdog" && this.gameObject.transform.GetChild(2).gameObject.activeInHierarchy)
        {
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            UIManager.Instance.items[0].SetActive(true);
        }





        // Needs children 2 and 3 on and child 4 off. A burger with cheese added therefore matches
        // tomatoSaladcheeseburger but not this order.
        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "tomatoSaladburger" && this.gameObject.transform.GetChild(2).gameObject.activeInHierarchy &&
           this.gameObject.transform.GetChild(3).gameObject.activeInHierarchy && !this.gameObject.transform.GetChild(4).gameObject.activeInHierarchy)
        {
            
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            UIManager.Instance.items[2].SetActive(true);
        }





     
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel11")
        {
     
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level11GamePlay.Instance.coffeeMaker();
        }
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel12")
        {
          
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level12GamePlay.Instance.coffeeMaker();
        }






        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel13")
        {
        
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level13GamePlay.Instance.coffeeMaker();
        }
      
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel15")
        {
          
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level15GamePlay.Instance.coffeeMaker();
        }




        // Cheese sets child 4, the third flag that the recipe checks below test.
        if (this.gameObject.name == "cheese" && collision.gameObject.name == "burger(Clone)")
        {
            collision.transform.GetChild(4).gameObject.SetActive(true);
         
        }




        // All three toppings are required. With child 4 also tested in the other burger orders,
        // each mix of children 2, 3 and 4 fits at most one recipe name.
        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "tomatoSaladcheeseburger" && this.gameObject.transform.GetChild(2).gameObject.activeInHierarchy &&
           this.gameObject.transform.GetChild(3).gameObject.activeInHierarchy && this.gameObject.transform.GetChild(4).gameObject.activeInHierarchy)
        {
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            UIManager.Instance.items[2].SetActive(true);
        }

        // Cheese only: children 2 and 3 must be off and child 4 on.
        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "cheeseburger" &&
            !this.gameObject.transform.GetChild(2).gameObject.activeInHierarchy &&
           !this.gameObject.transform.GetChild(3).gameObject.activeInHierarchy && this.gameObject.transform.GetChild(4).gameObject.activeInHierarchy)
        {
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            UIManager.Instance.items[2].SetActive(true);
        }




        // Tomato and cheese without salad: child 2 off, children 3 and 4 on.
        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "tomatocheeseburger" &&
            !this.gameObject.transform.GetChild(2).gameObject.activeInHierarchy &&
           this.gameObject.transform.GetChild(3).gameObject.activeInHierarchy && this.gameObject.transform.GetChild(4).gameObject.activeInHierarchy)
        {
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            UIManager.Instance.items[2].SetActive(true);
        }



        // Salad and cheese without tomato: children 2 and 4 on, child 3 off.
        if (this.gameObject.name == "burger(Clone)" && collision.gameObject.name == "saladcheeseburger" && this.gameObject.transform.GetChild(2).gameObject.activeInHierarchy &&
      !this.gameObject.transform.GetChild(3).gameObject.activeInHierarchy && this.gameObject.transform.GetChild(4).gameObject.activeInHierarchy)
        {
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            UIManager.Instance.items[2].SetActive(true);
        }











        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel16")
        {
           
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level16GamePlay.Instance.coffeeMaker();
        }
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel18")
        {
           
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level18GamePlay.Instance.coffeeMaker();
        }
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel20")
        {
          
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level20GamePlay.Instance.coffeeMaker();
        }






        // Only the fries object is hidden. The chips object stays, and no items entry or singleton
        // is touched.
        if (this.gameObject.name == "chips" && collision.gameObject.name == "fries")
        {
            collision.gameObject.SetActive(false);
        }

        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel21")
        {
           
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level21GamePlay.Instance.coffeeMaker();
        }
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel23")
        {
           
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level23GamePlay.Instance.coffeeMaker();
        }
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel25")
        {
            
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level25GamePlay.Instance.coffeeMaker();
        }




     
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel29")
        {
     
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level29GamePlay.Instance.coffeeMaker();
        }
     
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel30")
        {
           
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level30GamePlay.Instance.coffeeMaker();
        }


        // Unlike the other branches, this one enables the Button component on items[5] instead of
        // activating its GameObject, so the entry becomes clickable again.
        if (this.gameObject.name == "conewithIce(Clone)" && collision.gameObject.name == "iceCream")
        {
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            // GetComponent returns null if items[5] has no Button, and setting enabled on it would
            // then throw.
            UIManager.Instance.items[5].GetComponent<Button>().enabled = true;
        }
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel31")
        {
          
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level31GamePlay.Instance.coffeeMaker();
        }
      
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel33")
        {
          
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level33GamePlay.Instance.coffeeMaker();
        }
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel34")
        {
           
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level34GamePlay.Instance.coffeeMaker();
        }
      
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel35")
        {
            
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level35GamePlay.Instance.coffeeMaker();
        }
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel36")
        {
            
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level36GamePlay.Instance.coffeeMaker();
        }
        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel37")
        {
          
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level37GamePlay.Instance.coffeeMaker();
        }
       

        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel38")
        {
         
            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level38GamePlay.Instance.coffeeMaker();
        }

        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel39")
        {

            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level39GamePlay.Instance.coffeeMaker();
        }

        if (this.gameObject.name == "coffeeCup1(Clone)" && collision.gameObject.name == "coffeel40")
        {

            GameObject.Destroy(gameObject);
            collision.gameObject.SetActive(false);
            Level40GamePlay.Instance.coffeeMaker();
        }
    }

    /// <summary>
    /// Both remaining collision callbacks are empty, so only the first contact between two objects
    /// does anything. Staying in contact or separating has no effect.
    /// </summary>
    void OnCollisionStay2D(Collision2D collision)
    {
       

       
    }
    void OnCollisionExit2D(Collision2D collision)
    {

    }
}
