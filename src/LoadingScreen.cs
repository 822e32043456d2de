/*
 * Animates a three-dot loading indicator. Every 0.6 seconds one more dot appears (a 0.3s coroutine
 * wait plus a 0.3s Invoke delay). After the third dot, all three are hidden and the count starts
 * over. Control passes back and forth between loadingProcess and checkLoading. After three full
 * cycles the object destroys itself.
 */
using UnityEngine;
using System.Collections;

public class LoadingScreen : MonoBehaviour {

	public GameObject dot1;
	public GameObject dot2;
	public GameObject dot3;


	int dotCount = 1;
	/// <summary>
	/// Starts at 1 and is incremented once per completed cycle, so reaching 4 means three cycles
	/// have run.
	/// </summary>
	int loadingCounter = 1;

	void Start()
	{
		SetViewContents();
	}

	// Update is called once per frame
	void Update () {

	}

	void SetViewContents()
	{
		StartCoroutine(loadingProcess());
	}

	/// <summary>
	/// Builds iTween arguments that move obj toward pos's world x and y, repeating according to
	/// loopType.
	/// </summary>
	void MoveActionLoop(GameObject obj,RectTransform pos,float time,iTween.EaseType actionType,iTween.LoopType loopType)
	{
		Hashtable myhash = new Hashtable ();
		myhash.Add ("x", pos.position.x);
		myhash.Add ("y", pos.position.y);
		myhash.Add ("time", time);
		myhash.Add ("easetype", actionType);
		myhash.Add ("looptype", loopType);
		iTween.MoveTo (obj, myhash);
	}
	void ScaleAction(GameObject obj,float scaleval,float time,iTween.EaseType actionType)
	{
		Hashtable myhash = new Hashtable ();
		myhash.Add ("scale", new Vector3 (scaleval, scaleval, 0));
		myhash.Add ("time", time);
		myhash.Add ("easetype", actionType);
		iTween.ScaleTo (obj, myhash);
	}

	IEnumerator loadingProcess()
	{
		yield return new WaitForSeconds (0.3f);

		if (dotCount == 1) {dot1.SetActive(true);}
		else if (dotCount == 2) {dot1.SetActive(true);dot2.SetActive(true);}
		else if (dotCount == 3) {dot1.SetActive(true);dot2.SetActive(true);dot3.SetActive(true);}
		// When this reaches 4, checkLoading treats the cycle as finished.
		dotCount = dotCount + 1;
		Invoke ("checkLoading",0.3f);
	}

	void checkLoading()
	{
		if (dotCount > 3) {
			
			dot1.SetActive(false);
			dot2.SetActive(false);
			dot3.SetActive(false);
			dotCount = 1;
			loadingCounter++;
			if (loadingCounter < 4) {StartCoroutine (loadingProcess());}
			// On the third reset the counter reaches 4, which stops the chain and removes the
			// indicator.
			if (loadingCounter >= 4) {StopAllCoroutines();Destroy(this.gameObject);}
		}
		else
		{
			StartCoroutine(loadingProcess());
		}
	}
}
