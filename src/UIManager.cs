/*
 * Runs a food-stall screen: each button click goes through onGui, which matches the clicked
 * object's name and then places bun, tikki or cone prefabs at anchor points under container
 * objects. Cooking coroutines then swap a raw item for a baked one and later for a waste one, on
 * fixed timers. The items array and Level1GamePlay's directions are shared state that the click
 * branches and coroutines show and hide in turn, which moves a guided sequence forward. The
 * OnCoinsButton handlers each hide the clicked coin, add to the persisted "Coins" total, call one
 * level's increaseAmount, and play a sound and a particle effect. The private iTween helpers pack
 * tween settings into the Hashtable form that iTween reads.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;

public class UIManager : MonoBehaviour {

    /// <summary>
    /// onGui reads these by fixed index: 0 and 1 for the first burger or hotdog steps, 2 and 3 for
    /// the second burger, 4 and 5 for the cone boxes. The scene must fill at least six slots, or
    /// the cone branches throw an index error.
    /// </summary>
    public GameObject[] items;
    public GameObject[] earning;
    public GameObject[] bonus;

	public GameObject rawtikki;
    public GameObject bakedtikki;
    public GameObject wastetikki;
	public GameObject bun;

	public GameObject hotdograwtikki;
	public GameObject bakedhotdogtikki;
	public GameObject wastehotdogtikki;
	public GameObject hotdogbun;

	public GameObject cone;
	public GameObject coneWithIce;

	/// <summary>
	/// Only the world position of these anchors is used, as the spawn point for new items. Their
	/// rotation and scale are not used.
	/// </summary>
	public RectTransform burgerExactPoint;
	public RectTransform hotdogbunExactPoint;
	public RectTransform coneExactPoint;
	public GameObject foodParent;

	public RectTransform tikkiExactPoint;
	public RectTransform hotdogtikkiExactPoint;
	/// <summary>
	/// Burger and hotdog tikkis share this parent, so raw, baked and waste pieces stack as
	/// siblings, and a later sibling draws on top.
	/// </summary>
	public GameObject tikkiParent;
	public GameObject coneParent;

	/// <summary>
	/// Plays once for every coin collected, in every OnCoinsButton handler.
	/// </summary>
	public ParticleSystem progressParticle;

	/// <summary>
	/// Cached by the Instance getter. It stays null until the first lookup finds a UIManager in the
	/// scene.
	/// </summary>
	private static UIManager _instance;
	/// <summary>
	/// Searches the scene only while the cache compares equal to null. Unity's overloaded == treats
	/// a destroyed instance as null, so a new search runs after the old one is destroyed. If no
	/// UIManager exists, the getter returns null.
	/// </summary>
	public static UIManager Instance {
        get {
            if (_instance == null) {
                _instance = FindObjectOfType<UIManager>();
            }
            return _instance;
        }
    }

	void Start () {
		
	}
	
	void Update () {
		
	}

    /// <summary>
    /// Scales to a uniform scaleLevel on x and y and to 0 on z, with the given speed, time, loop
    /// and ease settings passed to iTween under its key names.
    /// </summary>
    void ScaleToFunction(GameObject obj,float speed,float time,float scaleLevel,iTween.EaseType easeType,iTween.LoopType loopType)
    {  
        Hashtable hash = new Hashtable(); 
        hash.Add("scale", new Vector3(scaleLevel, scaleLevel,0f));
        hash.Add("speed",speed);
        hash.Add("looptype", loopType);
        hash.Add("easetype", easeType);
        hash.Add("time",time);
        iTween.ScaleTo(obj, hash); 
    }

	/// <summary>
	/// Tweens toward the anchor's world x and y. No z value is passed, so the target is given in
	/// two axes only.
	/// </summary>
	void MoveAction(GameObject obj, RectTransform pos, float time,iTween.EaseType actionType)
    {
        Hashtable hash = new Hashtable();
        hash.Add("x",pos.position.x);
        hash.Add("y",pos.position.y);
        hash.Add("time",time);
        hash.Add("easetype",actionType);
		iTween.MoveTo(obj,hash);
    }

    /// <summary>
    /// Same flat scale target as ScaleToFunction, but it takes only a duration and an ease type,
    /// with no speed or loop settings.
    /// </summary>
    void ScaleAction(GameObject obj,float scaleval, float time,iTween.EaseType actionType)
    {
        Hashtable hash = new Hashtable();

        hash.Add("scale",new Vector3(scaleval,scaleval,0f));
        hash.Add("time",time);
        hash.Add("easetype",actionType);

        iTween.ScaleTo(obj,hash);
    }

    /// <summary>
    /// RotateTo aims at a target angle, so rotationAmout is the final z angle in degrees, not an
    /// amount added to the current angle.
    /// </summary>
    void RotateAction(GameObject obj,float rotationAmout,float time,iTween.EaseType actionType)
    {
        Hashtable hash = new Hashtable();

        hash.Add("z",rotationAmout);
        hash.Add("time",time);
        hash.Add("easetype",actionType);

        iTween.RotateTo(obj,hash);     
    }

	/// <summary>
	/// Expects to be wired to button clicks, so that the clicked button is EventSystem's selected
	/// object. Names must match exactly, including the " (1)" suffix that Unity adds to duplicated
	/// objects. The names are all different, so at most one branch runs per click.
	/// </summary>
	public void onGui()
    {
		if(EventSystem.current.currentSelectedGameObject.name == "burgerButton")
		{
			SoundManager.instance.PlayItemClickSound();

			// Spawning at the anchor and then reparenting keeps the world position. The local
			// scale is reset to 1 after the SetParent call, because keeping the world pose under a
			// scaled canvas changes the child's local scale.
			GameObject gbun = Instantiate(bun,burgerExactPoint.transform.position,Quaternion.identity);
			gbun.transform.SetParent(foodParent.transform);
			gbun.GetComponent<RectTransform>().transform.localScale = new Vector3(1f,1f,1f);

			// This is the guided first step. It hides the bun button and hint 0, then shows hint 3
			// and the tikki button (items[1]) for the next click.
			items[0].SetActive(false);

			Level1GamePlay.Instance.directions[0].SetActive(false);
			Level1GamePlay.Instance.directions[3].SetActive(true);
				items[1].SetActive(true);

		}

		if(EventSystem.current.currentSelectedGameObject.name == "tikkiButton")
		{
			SoundManager.instance.PlayItemClickSound();

			items[1].SetActive(false);

			GameObject raw = Instantiate(rawtikki,tikkiExactPoint.transform.position,Quaternion.identity);
			raw.transform.SetParent(tikkiParent.transform);
			raw.GetComponent<RectTransform>().transform.localScale = new Vector3(1f,1f,1f);
			// The 8 s lifetime equals cookingProcess's 3 s plus 5 s before the baked tikki spawns.
			// The raw piece disappears at the same moment the baked one appears.
			Destroy(raw,8f);

			Level1GamePlay.Instance.directions[3].SetActive(false);
			Level1GamePlay.Instance.directions[2].SetActive(true);

			// The coroutine belongs to this component. Disabling or destroying the UIManager's
			// object stops the cooking timeline partway through.
			StartCoroutine(cookingProcess());
		}
			
		// This is the second-round burger. It follows the same spawn steps as burgerButton but
		// changes no hints and only hides items[2].
		if(EventSystem.current.currentSelectedGameObject.name == "burgerButton (1)")
		{
			SoundManager.instance.PlayItemClickSound();

			GameObject gbun = Instantiate(bun,burgerExactPoint.transform.position,Quaternion.identity);
			gbun.transform.SetParent(foodParent.transform);
			gbun.GetComponent<RectTransform>().transform.localScale = new Vector3(1f,1f,1f);

			items[2].SetActive(false);
		}

		if(EventSystem.current.currentSelectedGameObject.name == "tikkiButton (1)")
		{
			SoundManager.instance.PlayItemClickSound();

			items[3].SetActive(false);

			GameObject raw = Instantiate(rawtikki,tikkiExactPoint.transform.position,Quaternion.identity);
			raw.transform.SetParent(tikkiParent.transform);
			raw.GetComponent<RectTransform>().transform.localScale = new Vector3(1f,1f,1f);
			// The 7 s lifetime matches the 7 s wait in cookingProcess1, so the raw tikki is
			// removed as the baked one spawns.
			Destroy(raw,7f);

			StartCoroutine(cookingProcess1());
		}

		// A hotdog bun uses its own prefab and anchor but the same foodParent. It hides items[0],
		// the same slot the burger branch uses.
		if(EventSystem.current.currentSelectedGameObject.name == "hotdogButton")
		{
			SoundManager.instance.PlayItemClickSound();

			GameObject hbun = Instantiate(hotdogbun,hotdogbunExactPoint.transform.position,Quaternion.identity);
			hbun.transform.SetParent(foodParent.transform);
			hbun.GetComponent<RectTransform>().transform.localScale = new Vector3(1f,1f,1f);

			items[0].SetActive(false);
		}

		if(EventSystem.current.currentSelectedGameObject.name == "hotdogtikkiButton")
		{
			SoundManager.instance.PlayItemClickSound();

			items[1].SetActive(false);

			GameObject hdraw = Instantiate(hotdograwtikki,hotdogtikkiExactPoint.transform.position,Quaternion.identity);
			hdraw.transform.SetParent(tikkiParent.transform);
			hdraw.GetComponent<RectTransform>().transform.localScale = new Vector3(1f,1f,1f);
			// The 7 s lifetime matches the 7 s wait in cookingProcesshotdog before the baked
			// hotdog tikki spawns.
			Destroy(hdraw,7f);

			StartCoroutine(cookingProcesshotdog());
		}

		if(EventSystem.current.currentSelectedGameObject.name=="conebox")
		{
			SoundManager.instance.PlayItemClickSound();

			// Swaps the first cone box for the second (items[5]) so that a later cone uses the
			// conebox1 branch.
			items[4].SetActive(false);

			items[5].SetActive(true);

			GameObject raw = Instantiate(cone,coneExactPoint.transform.position,Quaternion.identity);
			raw.transform.SetParent(coneParent.transform);
			raw.GetComponent<RectTransform>().transform.localScale = new Vector3(1f,1f,1f);
			// Here the plain cone lives 7 s, but the filled cone appears after 5 s. Both overlap
			// for 2 s, with the filled cone drawn on top as the later sibling.
			Destroy(raw,7f);

			StartCoroutine(IceCream());

		}

		if(EventSystem.current.currentSelectedGameObject.name=="conebox1")
		{
			SoundManager.instance.PlayItemClickSound();

			// Turning off only the Button component leaves the box visible but stops further
			// clicks, so this branch can run once while the object stays enabled.
			items[5].GetComponent<UnityEngine.UI.Button>().enabled = false;

			GameObject raw = Instantiate(cone,coneExactPoint.transform.position,Quaternion.identity);
			raw.transform.SetParent(coneParent.transform);
			raw.GetComponent<RectTransform>().transform.localScale = new Vector3(1f,1f,1f);
			// With a 5 s lifetime, the plain cone is removed in the same second that IceCream adds
			// the filled cone.
			Destroy(raw,5f);

			StartCoroutine(IceCream());

		}
    }

	/// <summary>
	/// Timeline from the tikki click: at 3 s hint 2 hides. At 8 s the baked tikki spawns and hint 8
	/// shows. At 11 s hint 8 hides. At 16 s, if the baked tikki is still active, it becomes waste
	/// and hint 9 shows.
	/// </summary>
	IEnumerator cookingProcess()
    {
		yield return new WaitForSeconds(3f);

		Level1GamePlay.Instance.directions[2].SetActive(false);

        yield return new WaitForSeconds(5f);
		GameObject baked = Instantiate(bakedtikki,tikkiExactPoint.transform.position,Quaternion.identity);
		baked.transform.SetParent(tikkiParent.transform);
		baked.GetComponent<RectTransform>().transform.localScale = new Vector3(1f,1f,1f);


		Level1GamePlay.Instance.directions[8].SetActive(true);

        yield return new WaitForSeconds(3f);

		Level1GamePlay.Instance.directions[8].SetActive(false);

        yield return new WaitForSeconds(5f);

        // Only a baked tikki that is still active in the hierarchy after the last wait becomes
        // waste. One that has been deactivated, directly or through its parent, is left alone.
        if (baked.activeInHierarchy)
        {
			Destroy(baked);
            GameObject waste = Instantiate(wastetikki, tikkiExactPoint.transform.position, Quaternion.identity);
            waste.transform.SetParent(tikkiParent.transform);
            waste.GetComponent<RectTransform>().transform.localScale = new Vector3(1f, 1f, 1f);

			// Hint 8 was already hidden at 11 s. Hiding it again here leaves the hint state the
			// same whichever path led to this point.
			Level1GamePlay.Instance.directions[8].SetActive(false);
			Level1GamePlay.Instance.directions[9].SetActive(true);
		}

    }

	/// <summary>
	/// Same raw-to-baked-to-waste cycle as cookingProcess, without hints: baked at 7 s and waste at
	/// 15 s if the baked tikki is still active.
	/// </summary>
	IEnumerator cookingProcess1()
    {
		yield return new WaitForSeconds(7f);
		GameObject baked = Instantiate(bakedtikki,tikkiExactPoint.transform.position,Quaternion.identity);
		baked.transform.SetParent(tikkiParent.transform);
		baked.GetComponent<RectTransform>().transform.localScale = new Vector3(1f,1f,1f);

		yield return new WaitForSeconds(8f);

		if(baked.activeInHierarchy)
		{
			Destroy(baked);
			GameObject waste = Instantiate(wastetikki,tikkiExactPoint.transform.position,Quaternion.identity);
			waste.transform.SetParent(tikkiParent.transform);
			waste.GetComponent<RectTransform>().transform.localScale = new Vector3(1f,1f,1f);
		}
    }

	/// <summary>
	/// Hotdog version of cookingProcess1. It uses the hotdog prefabs and anchor, with baked at 7 s
	/// and waste at 15 s.
	/// </summary>
	IEnumerator cookingProcesshotdog()
    {
		yield return new WaitForSeconds(7f);
		GameObject bakedhotdog = Instantiate(bakedhotdogtikki,hotdogtikkiExactPoint.transform.position,Quaternion.identity);
		bakedhotdog.transform.SetParent(tikkiParent.transform);
		bakedhotdog.GetComponent<RectTransform>().transform.localScale = new Vector3(1f,1f,1f);

		yield return new WaitForSeconds(8f);

		if(bakedhotdog.activeInHierarchy)
		{
			Destroy(bakedhotdog);
			GameObject waste = Instantiate(wastehotdogtikki,hotdogtikkiExactPoint.transform.position,Quaternion.identity);
			waste.transform.SetParent(tikkiParent.transform);
			waste.GetComponent<RectTransform>().transform.localScale = new Vector3(1f,1f,1f);
		}
    }

	/// <summary>
	/// After 5 s this adds the filled cone at the cone anchor. It never removes it, so the filled
	/// cone stays until other code takes it away.
	/// </summary>
	IEnumerator IceCream()
    {
		yield return new WaitForSeconds(5f);
		GameObject iceCone = Instantiate(coneWithIce,coneExactPoint.transform.position,Quaternion.identity);
		iceCone.transform.SetParent(coneParent.transform);
		iceCone.GetComponent<RectTransform>().transform.localScale = new Vector3(1f,1f,1f);
    }

	/// <summary>
	/// Hiding the clicked coin first means the same coin can't be collected twice. GetInt returns 0
	/// for a missing key, so the first collection stores 15. This level 1 handler also hides hint
	/// 5, which the other handlers don't do.
	/// </summary>
	public void OnCoinsButton()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		// The running total is read and written back in one step, so each call adds exactly 15 to
		// what was stored before it.
		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 15);

		Level1GamePlay.Instance.increaseAmount();

		Level1GamePlay.Instance.directions[5].SetActive(false);

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}


	/// <summary>
	/// OnCoinsButton1 through OnCoinsButton8 repeat this pattern with 15 coins each. Each calls the
	/// GamePlay of level 2 through 9 in order and changes no hints.
	/// </summary>
	public void OnCoinsButton1()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 15);

		Level2GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton2()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 15);

		Level3GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton3()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 15);

		Level4GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton4()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 15);

		Level5GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton5()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 15);

		Level6GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton6()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 15);

		Level7GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton7()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 15);

		Level8GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton8()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 15);

		Level9GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	/// <summary>
	/// From here on, each collection adds 20 coins instead of 15. This handler calls
	/// Level10GamePlay.
	/// </summary>
	public void OnCoinsButton9()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level10GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton10()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level11GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton11()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level12GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton12()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level13GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	/// <summary>
	/// From this handler on, the level is not the handler number plus one. Handlers 13 to 30 call
	/// levels 15, 16, 18, 20, 21, 23, 25, 29, 30, 31, 33 and then 34 to 40. Each coin button must
	/// be wired to the handler whose body names its level.
	/// </summary>
	public void OnCoinsButton13()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level15GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton14()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level16GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton15()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level18GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton16()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level20GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton17()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level21GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton18()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level23GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton19()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level25GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	/// <summary>
	/// Handler 20 jumps from Level25GamePlay to Level29GamePlay. Levels 26 to 28 have no coin
	/// handler in this class.
	/// </summary>
	public void OnCoinsButton20()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level29GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton21()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level30GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton22()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level31GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton23()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level33GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton24()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level34GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton25()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level35GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton26()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level36GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton27()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level37GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton28()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level38GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	public void OnCoinsButton29()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level39GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}

	/// <summary>
	/// The last handler adds 20 coins and calls Level40GamePlay, the highest level reached by these
	/// handlers.
	/// </summary>
	public void OnCoinsButton30()
	{
		EventSystem.current.currentSelectedGameObject.SetActive(false);

		PlayerPrefs.SetInt("Coins",PlayerPrefs.GetInt("Coins") + 20);

		Level40GamePlay.Instance.increaseAmount();

		SoundManager.instance.PlayCoinClickSound();

		progressParticle.Play();
	}
}
