/*
 * Runs a level-select screen for forty levels, driven by values saved in PlayerPrefs. On Start it
 * forces a 1024 by 768 full-screen resolution, makes the first UNLOCK_LEVELS buttons clickable,
 * and may move the scroll content to one of two fixed heights. On every frame it switches on each
 * star image whose lvlNStarK key holds 1. Btn_Click takes a name string, plays a button sound and
 * asks NavigationManager to replace the scene, with "levelN" leading to GameScene.LEVEL(N-1). A
 * lazily cached static Instance gives other code access to the component in the scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;

public class LevelSelection : MonoBehaviour {


	/// <summary>
	/// Level buttons in level order, so index 0 is level 1. SettingLockUnLockBtns reads as many
	/// entries as the saved unlock count, and each entry must carry a Button component.
	/// </summary>
	public List<GameObject> btnLevelList;

	/// <summary>
	/// Star images for level 1. StarReward uses index 0, 1 and 2 for the keys lvl1Star1, lvl1Star2
	/// and lvl1Star3, so this array and each of the following levelNstar arrays needs at least
	/// three assigned entries.
	/// </summary>
	public Transform[] level1star;
	public Transform[] level2star;
	public Transform[] level3star;
	public Transform[] level4star;
	public Transform[] level5star;
	public Transform[] level6star;
	public Transform[] level7star;
	public Transform[] level8star;
	public Transform[] level9star;
	public Transform[] level10star;
	public Transform[] level11star;
	public Transform[] level12star;
	public Transform[] level13star;
	public Transform[] level14star;
	public Transform[] level15star;
	public Transform[] level16star;
	public Transform[] level17star;
	public Transform[] level18star;
	public Transform[] level19star;
	public Transform[] level20star;
	public Transform[] level21star;
	public Transform[] level22star;
	public Transform[] level23star;
	public Transform[] level24star;
	public Transform[] level25star;
	public Transform[] level26star;
	public Transform[] level27star;
	public Transform[] level28star;
	public Transform[] level29star;
	public Transform[] level30star;
	public Transform[] level31star;
	public Transform[] level32star;
	public Transform[] level33star;
	public Transform[] level34star;
	public Transform[] level35star;
	public Transform[] level36star;
	public Transform[] level37star;
	public Transform[] level38star;
	public Transform[] level39star;
	public Transform[] level40star;


	/// <summary>
	/// Scroll content whose local y is set once, in SettingLockUnLockBtns, to one of two fixed
	/// values that depend on the unlock count; its x and z are kept as they are.
	/// </summary>
	public RectTransform scrollContentRect;

	//Singleton
	private static LevelSelection _instance;

	/// <summary>
	/// Lazy accessor. The first read searches the loaded scene and caches the result in _instance.
	/// If no LevelSelection exists, it returns null and the search runs again on the next read.
	/// Unity's null comparison also treats a destroyed cached object as null, so a new search
	/// follows.
	/// </summary>
	public static LevelSelection Instance {
		get
		{
			if (_instance == null) {
				// FindObjectOfType returns one active LevelSelection. If the scene holds several,
				// this code does not fix which of them is cached.
				_instance = GameObject.FindObjectOfType<LevelSelection>(); 
			}
			return _instance;
		}
	}

	/// <summary>
	/// Runs once before the first Update, so the buttons and the scroll position are set up before
	/// the first star pass.
	/// </summary>
	void Start()
	{
		// Requests 1024 by 768 in full-screen mode each time this component starts.
		Screen.SetResolution (1024, 768, true);

		// UNLOCK_LEVELS is read only on this path. An unlock saved while this screen stays open
		// enables no further button until Start runs again.
		SettingLockUnLockBtns ();
	}

	void Update()
	{
		// Re-reads all 120 star keys every frame, so a star saved while this screen is open
		// appears on the next frame. The method only ever activates images; an image stays active
		// even if its key later changes away from 1.
		StarReward ();
	}
/// <summary>
/// Builds an iTween argument table and starts a scale tween on obj. The target scale is (scaleval,
/// scaleval, 0), so x and y change together while z goes to 0. For example, scaleval 1.2 and time
/// 0.3 animate toward (1.2, 1.2, 0) over 0.3 seconds with the given ease type.
/// </summary>
void ScaleAction(GameObject obj,float scaleval,float time,iTween.EaseType actionType)
{
		Hashtable values = new Hashtable();
		// "scale", "time" and "easetype" are the key names iTween looks up in the table, so their
		// spelling must stay exactly as written.
		values.Add("scale",new Vector3(scaleval,scaleval,0));
		values.Add("time",time);
		values.Add("easetype",actionType);
		
		iTween.ScaleTo(obj,values);
}
	/// <summary>
	/// Maps each saved key lvlNStarK to element K-1 of levelNstar. PlayerPrefs.GetInt returns 0 for
	/// a key that was never saved, so a missing key leaves its image as it is. Only the exact value
	/// 1 turns an image on; a value such as 2 does not.
	/// </summary>
	void StarReward()
	{
		if(PlayerPrefs.GetInt("lvl1Star1")==1)
		{
			// Index 0 belongs to Star1. The same offset of one holds for every level below.
			level1star[0].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl1Star2")==1)
		{
			level1star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl1Star3")==1)
		{
			level1star[2].gameObject.SetActive(true);
		}


		// Level 2 repeats the pattern with its own array. Supporting another level needs a new
		// levelNstar field and three more blocks like these.
		if(PlayerPrefs.GetInt("lvl2Star1")==1)
		{
			level2star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl2Star2")==1)
		{
			level2star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl2Star3")==1)
		{
			level2star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl3Star1")==1)
		{
			level3star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl3Star2")==1)
		{
			level3star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl3Star3")==1)
		{
			level3star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl4Star1")==1)
		{
			level4star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl4Star2")==1)
		{
			level4star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl4Star3")==1)
		{
			level4star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl5Star1")==1)
		{
			level5star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl5Star2")==1)
		{
			level5star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl5Star3")==1)
		{
			level5star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl6Star1")==1)
		{
			level6star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl6Star2")==1)
		{
			level6star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl6Star3")==1)
		{
			level6star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl7Star1")==1)
		{
			level7star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl7Star2")==1)
		{
			level7star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl7Star3")==1)
		{
			level7star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl8Star1")==1)
		{
			level8star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl8Star2")==1)
		{
			level8star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl8Star3")==1)
		{
			level8star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl9Star1")==1)
		{
			level9star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl9Star2")==1)
		{
			level9star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl9Star3")==1)
		{
			level9star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl10Star1")==1)
		{
			level10star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl10Star2")==1)
		{
			level10star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl10Star3")==1)
		{
			level10star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl11Star1")==1)
		{
			level11star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl11Star2")==1)
		{
			level11star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl11Star3")==1)
		{
			level11star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl12Star1")==1)
		{
			level12star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl12Star2")==1)
		{
			level12star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl12Star3")==1)
		{
			level12star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl13Star1")==1)
		{
			level13star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl13Star2")==1)
		{
			level13star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl13Star3")==1)
		{
			level13star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl14Star1")==1)
		{
			level14star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl14Star2")==1)
		{
			level14star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl14Star3")==1)
		{
			level14star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl15Star1")==1)
		{
			level15star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl15Star2")==1)
		{
			level15star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl15Star3")==1)
		{
			level15star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl16Star1")==1)
		{
			level16star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl16Star2")==1)
		{
			level16star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl16Star3")==1)
		{
			level16star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl17Star1")==1)
		{
			level17star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl17Star2")==1)
		{
			level17star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl17Star3")==1)
		{
			level17star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl18Star1")==1)
		{
			level18star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl18Star2")==1)
		{
			level18star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl18Star3")==1)
		{
			level18star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl19Star1")==1)
		{
			level19star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl19Star2")==1)
		{
			level19star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl19Star3")==1)
		{
			level19star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl20Star1")==1)
		{
			level20star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl20Star2")==1)
		{
			level20star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl20Star3")==1)
		{
			level20star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl21Star1")==1)
		{
			level21star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl21Star2")==1)
		{
			level21star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl21Star3")==1)
		{
			level21star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl22Star1")==1)
		{
			level22star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl22Star2")==1)
		{
			level22star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl22Star3")==1)
		{
			level22star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl23Star1")==1)
		{
			level23star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl23Star2")==1)
		{
			level23star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl23Star3")==1)
		{
			level23star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl24Star1")==1)
		{
			level24star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl24Star2")==1)
		{
			level24star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl24Star3")==1)
		{
			level24star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl25Star1")==1)
		{
			level25star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl25Star2")==1)
		{
			level25star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl25Star3")==1)
		{
			level25star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl26Star1")==1)
		{
			level26star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl26Star2")==1)
		{
			level26star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl26Star3")==1)
		{
			level26star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl27Star1")==1)
		{
			level27star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl27Star2")==1)
		{
			level27star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl27Star3")==1)
		{
			level27star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl28Star1")==1)
		{
			level28star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl28Star2")==1)
		{
			level28star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl28Star3")==1)
		{
			level28star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl29Star1")==1)
		{
			level29star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl29Star2")==1)
		{
			level29star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl29Star3")==1)
		{
			level29star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl30Star1")==1)
		{
			level30star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl30Star2")==1)
		{
			level30star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl30Star3")==1)
		{
			level30star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl31Star1")==1)
		{
			level31star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl31Star2")==1)
		{
			level31star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl31Star3")==1)
		{
			level31star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl32Star1")==1)
		{
			level32star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl32Star2")==1)
		{
			level32star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl32Star3")==1)
		{
			level32star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl33Star1")==1)
		{
			level33star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl33Star2")==1)
		{
			level33star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl33Star3")==1)
		{
			level33star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl34Star1")==1)
		{
			level34star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl34Star2")==1)
		{
			level34star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl34Star3")==1)
		{
			level34star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl35Star1")==1)
		{
			level35star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl35Star2")==1)
		{
			level35star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl35Star3")==1)
		{
			level35star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl36Star1")==1)
		{
			level36star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl36Star2")==1)
		{
			level36star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl36Star3")==1)
		{
			level36star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl37Star1")==1)
		{
			level37star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl37Star2")==1)
		{
			level37star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl37Star3")==1)
		{
			level37star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl38Star1")==1)
		{
			level38star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl38Star2")==1)
		{
			level38star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl38Star3")==1)
		{
			level38star[2].gameObject.SetActive(true);
		}


		if(PlayerPrefs.GetInt("lvl39Star1")==1)
		{
			level39star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl39Star2")==1)
		{
			level39star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl39Star3")==1)
		{
			level39star[2].gameObject.SetActive(true);
		}


		// Level 40 is the last level checked here, so stars saved for any higher level number are
		// never shown by this method.
		if(PlayerPrefs.GetInt("lvl40Star1")==1)
		{
			level40star[0].gameObject.SetActive(true);
		}
		
		if(PlayerPrefs.GetInt("lvl40Star2")==1)
		{
			level40star[1].gameObject.SetActive(true);
		}

		if(PlayerPrefs.GetInt("lvl40Star3")==1)
		{
			level40star[2].gameObject.SetActive(true);
		}

	}

	/********************************************************
	 * Initialize Level lock/Unlock.
	 * *******************************************************/


	void SettingLockUnLockBtns()
	{
		// The loop bound re-reads UNLOCK_LEVELS with a default of 1, so with no saved value the
		// first button is still enabled. For example, a saved 5 enables indexes 0 to 4, which are
		// levels 1 to 5. Buttons past that count are not touched here and keep the state they
		// start with. A saved value of 0 or less enables none.
		for (int i=0; i<PlayerPrefs.GetInt("UNLOCK_LEVELS",1); i++)
		{
			// The list must hold at least as many buttons as the saved unlock count. Indexing at
			// or past its Count throws ArgumentOutOfRangeException.
			GameObject lvlBtn = btnLevelList[i];
		
			// Making the button interactable lets it respond to clicks.
			lvlBtn.GetComponent<Button>().interactable = true;
			// Setting the transition to Animation makes unlocked buttons drive their Animator for
			// state changes. Buttons left locked keep the transition they started with.
			lvlBtn.GetComponent<Button>().transition = Selectable.Transition.Animation;
		}

			// Picks a fixed scroll height from the unlock count: 1 to 11 sets y to -376.680, and
			// 19 to 36 sets y to 422.3869. For example, 20 unlocked levels picks the second
			// height. A count of 15, any count above 36, or one below 1 matches neither range and
			// leaves the scroll position unchanged.
			if (PlayerPrefs.GetInt("UNLOCK_LEVELS",1) >= 1 && PlayerPrefs.GetInt("UNLOCK_LEVELS",1) <= 11) {
				scrollContentRect.localPosition = new Vector3 (scrollContentRect.localPosition.x,-376.680f,scrollContentRect.localPosition.z);
				
			} else if (PlayerPrefs.GetInt("UNLOCK_LEVELS",1) >= 19 && PlayerPrefs.GetInt("UNLOCK_LEVELS",1) <= 36) {

				scrollContentRect.localPosition = new Vector3 (scrollContentRect.localPosition.x,422.3869f,scrollContentRect.localPosition.z);
			}
	}

	/**************************************************
	 * Each button action here in onclick function.
	 * ************************************************ */

	public void Btn_Click(string btn)
	{
		// btn must not be null, because Equals is called on it. "previous" is checked in its own
		// if, outside the chain below, so the level checks still run afterwards. None of them
		// matches "previous", and this branch plays no button sound.
		if (btn.Equals ("previous")) 
		{
			NavigationManager.instance.ReplaceScene(GameScene.MAINMENU);
		}
		
		// Each "levelN" string loads GameScene.LEVEL(N-1), an offset of one. For example, "level1"
		// loads LEVEL0 and "level40" loads LEVEL39. A string that matches no branch does nothing
		// at all.
		if (btn.Equals("level1"))
		{
			// Starts the button sound and then requests the scene change.
			SoundManager.instance.PlayNextbtnSound();
			NavigationManager.instance.ReplaceScene(GameScene.LEVEL0);
		}
		
		else if(btn.Equals("level2"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL1);

		}
		else if(btn.Equals("level3"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL2);
		}		

		else if(btn.Equals("level4"))
		{
	
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL3);
		}
		else if(btn.Equals("level5"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL4);
		}
		else if(btn.Equals("level6"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL5);

		}
		
		else if(btn.Equals("level7"))
		{

			SoundManager.instance.PlayNextbtnSound();
			NavigationManager.instance.ReplaceScene(GameScene.LEVEL6);
		}
		else if(btn.Equals("level8"))
		{
				
				// In this branch ReplaceScene is called before the sound, and the branches for
				// levels 11, 31 and 37 use the same order. The remaining level branches start the
				// sound first.
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL7);

				SoundManager.instance.PlayNextbtnSound();
		}
		else if(btn.Equals("level9"))
			{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL8);
		}
		else if(btn.Equals("level10"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL9);
		}
		else if(btn.Equals("level11"))
		{
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL10);

				SoundManager.instance.PlayNextbtnSound();
		}
		else if(btn.Equals("level12"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL11);
		}
		else if(btn.Equals("level13"))
		{
				SoundManager.instance.PlayNextbtnSound();
				
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL12);
		}
		else if(btn.Equals("level14"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL13);
		}
		else if(btn.Equals("level15"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL14);
		}
		else if(btn.Equals("level16"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL15);
		}
		else if(btn.Equals("level17"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL16);
		}
		else if(btn.Equals("level18"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL17);
		}
		else if(btn.Equals("level19"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL18);
		}
		else if(btn.Equals("level20"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL19);
		}
			
		else if(btn.Equals("level21"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL20);
		}
		else if(btn.Equals("level22"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL21);
		}
		else if(btn.Equals("level23"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL22);
		}
		else if(btn.Equals("level24"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL23);
		}
		else if(btn.Equals("level25"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL24);
		}
		else if(btn.Equals("level26"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL25);
		}
		else if(btn.Equals("level27"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL26);
		}
		else if(btn.Equals("level28"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL27);
		}

		else if(btn.Equals("level29"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL28);
		}

		else if(btn.Equals("level30"))
		{
					SoundManager.instance.PlayNextbtnSound();
					NavigationManager.instance.ReplaceScene(GameScene.LEVEL29);
		}

		else if(btn.Equals("level31"))
		{
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL30);
				SoundManager.instance.PlayNextbtnSound();
		}
		
		else if(btn.Equals("level32"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL31);
		}
		else if(btn.Equals("level33"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL32);
		}
		else if(btn.Equals("level34"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL33);
		}
		else if(btn.Equals("level35"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL34);
		}
		else if(btn.Equals("level36"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL35);
		}
		else if(btn.Equals("level37"))
		{
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL36);
				SoundManager.instance.PlayNextbtnSound();
		}
		else if(btn.Equals("level38"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL37);
		}
		else if(btn.Equals("level39"))
		{
				SoundManager.instance.PlayNextbtnSound();
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL38);
		}
		else if(btn.Equals("level40"))
		{
				SoundManager.instance.PlayNextbtnSound();
				// "level40" is the last name handled. Names such as "level41" or "level0" fall
				// through every branch without any action.
				NavigationManager.instance.ReplaceScene(GameScene.LEVEL39);
		}
	}

}
