using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// The launch scene, built in code as the Unity scene holds it: the camera, the two managers, the
/// event system and the loading overlay, with the screens beside it as prefabs.
/// </summary>
public static class LaunchScene
{
	/// <summary>
	/// Empties the world, loads the launch scene and runs its first frame.
	/// </summary>
	public static void Load()
	{
		Engine.Reset();

		GameObject camera = new GameObject("Main Camera");
		camera.AddComponent<Camera>();

		GameObject navigation = new GameObject("NavigationManager");
		NavigationManager navigationManager = navigation.AddComponent<NavigationManager>();
		navigationManager.launchScene = GameScene.MAINMENU;
		navigationManager.mainMenu = MainMenu();
		navigationManager.Selection = Selection();
		navigationManager.level = new GameObject[40];
		for (int n = 1; n <= 40; n++)
		{
			navigationManager.level[n - 1] = Kitchen.Level(n);
		}

		GameObject sound = new GameObject("SoundManager");
		sound.AddComponent<AudioSource>();
		SoundManager soundManager = sound.AddComponent<SoundManager>();
		foreach (string clip in new[] { "coinCollect", "itemclick", "trashSound", "customer", "play", "next", "customerMad" })
		{
			typeof(SoundManager).GetField(clip).SetValue(soundManager, new AudioClip(clip));
		}
		soundManager.Background = Child("Background", sound).AddComponent<AudioSource>();

		GameObject events = new GameObject("EventSystem");
		events.AddComponent<EventSystem>();

		GameObject loading = new GameObject("LoadingScreen");
		LoadingScreen loadingScreen = loading.AddComponent<LoadingScreen>();
		loadingScreen.dot1 = Child("dot1", loading, false);
		loadingScreen.dot2 = Child("dot2", loading, false);
		loadingScreen.dot3 = Child("dot3", loading, false);

		Engine.Load(camera, navigation, sound, events, loading);
		Engine.Frame();
	}

	static GameObject MainMenu()
	{
		GameObject menu = ScreenPrefab("MainMenu");
		MainView view = menu.AddComponent<MainView>();
		Clickable("play", menu, view, "play");
		Clickable("moreApp", menu, view, "moreApp");
		return menu;
	}

	static GameObject Selection()
	{
		GameObject selection = ScreenPrefab("Selection");
		LevelSelection levelSelection = selection.AddComponent<LevelSelection>();
		GameObject content = Child("content", selection);
		levelSelection.scrollContentRect = (RectTransform)content.transform;
		levelSelection.btnLevelList = new List<GameObject>();
		for (int n = 1; n <= 40; n++)
		{
			GameObject button = Clickable("level" + n, content, levelSelection, "Btn_Click", "level" + n);
			button.GetComponent<Button>().interactable = false;
			Transform[] stars = new Transform[3];
			for (int k = 0; k < 3; k++)
			{
				stars[k] = Child("star" + (k + 1), button, false).transform;
			}
			typeof(LevelSelection).GetField("level" + n + "star").SetValue(levelSelection, stars);
			levelSelection.btnLevelList.Add(button);
		}
		Clickable("previous", selection, levelSelection, "Btn_Click", "previous");
		return selection;
	}

	/// <summary>
	/// A screen prefab: NavigationManager binds its Canvas to the camera.
	/// </summary>
	internal static GameObject ScreenPrefab(string name)
	{
		GameObject screen = new GameObject(name);
		screen.AddComponent<Canvas>();
		return screen;
	}

	internal static GameObject Child(string name, GameObject parent, bool active = true)
	{
		GameObject child = new GameObject(name);
		child.transform.SetParent(parent.transform);
		child.SetActive(active);
		return child;
	}

	/// <summary>
	/// A button whose onClick calls target.method(argument), wired as the inspector wires it.
	/// </summary>
	internal static GameObject Clickable(string name, GameObject parent, Object target, string method, object argument = null)
	{
		GameObject button = Child(name, parent);
		button.AddComponent<Button>().onClick.AddPersistentListener(target, method, argument);
		return button;
	}
}
