/*
 * Main menu: forces 1024x768 fullscreen and shows ads on start. Play clicks, shows an ad, and
 * switches to selection. moreApp opens an external store page.
 */
using UnityEngine;
using ConsoliDLL;

public class MainView : MonoBehaviour {


	void Start()
	{
		Screen.SetResolution (1024, 768, true);
		ConsoliAds.Instance.ShowBanner (0);
		ConsoliAds.Instance.ShowInterstitial (0);//0 - Main Menu; 1 - Play Button
	}

	// Update is called once per frame
	void Update () {

	}

	public void play()
	{
		SoundManager.instance.PlayClickSound ();
		ConsoliAds.Instance.ShowInterstitial (1);
		NavigationManager.instance.ReplaceScene (GameScene.SELECTION);
	}

	public void moreApp()
	{
		Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Studio");
	}
}
