/*
 * Keeps one screen of a Unity game alive at a time and switches between screens. Each screen is a
 * prefab with a Canvas. SetGameScene destroys the current instance, clones the prefab chosen by
 * the GameScene value, points its Canvas at the main camera, and pushes the value onto
 * navigationStack. ReplaceScene and ReplaceSceneWithClear are the public entry points. Update
 * polls the Escape key each frame and reads the top of the stack to pick the screen to go back to.
 * One instance survives scene loads and duplicates destroy themselves in Awake; Start must run
 * before any switch because it creates the stack and shows launchScene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class NavigationManager : MonoBehaviour
{
	
	public bool ShowDebugLogs;
	/// <summary>
	/// Non-generic stack of boxed GameScene values, newest on top. Start replaces whatever it held
	/// with a new empty stack. OnBackKeyPressed reads only the top entry, and entries are removed
	/// only by ReplaceSceneWithClear.
	/// </summary>
	public Stack navigationStack;
	/// <summary>
	/// Screen shown by Start. It goes through the same switch as every later change, so it must be
	/// one of the values SetGameScene handles.
	/// </summary>
	public GameScene launchScene;
	public GameObject mainMenu;
	public GameObject Selection;
	/// <summary>
	/// Level prefabs indexed by level number: LEVELn loads level[n]. Reaching LEVEL39 therefore
	/// needs at least 40 entries, and a shorter array throws IndexOutOfRangeException inside
	/// SetGameScene.
	/// </summary>
	public GameObject[] level;

	/// <summary>
	/// The one live screen instance, owned by this manager. GetGameSceneInstance creates it and the
	/// next switch destroys it.
	/// </summary>
	GameObject runningScene;

	static NavigationManager _instance;
	Dictionary<string, Stack > navigationStacks = new Dictionary<string, Stack>();

	public static NavigationManager instance
	{
		get
		{
			// Lazy lookup covers callers that run before Awake; if no NavigationManager is in the
			// loaded scene, it stays null.
			if(_instance == null)
			{
				_instance = FindObjectOfType(typeof(NavigationManager)) as NavigationManager;
				// Marking it persistent here as well means a manager found before its own Awake
				// still survives the next scene load.
				if (_instance != null)
					DontDestroyOnLoad (_instance.gameObject);
			}
			
			return _instance;
		}
	}

			// Use this for initialization

    void Awake()
    {
        Debug.Log("Awake Called");
        

        // The first manager to wake claims the singleton and persists across scene loads. Any
        // later copy, such as one in a reloaded scene, destroys its whole GameObject, so only one
        // manager polls input and owns runningScene.
        if (_instance == null)
        {
            _instance = this;
            DontDestroyOnLoad(this);

        }

        else if (this != _instance)
        {
            Destroy(this.gameObject);
        }
    }

    void Update()
    {
        // Polling runs every frame. Start has already pushed launchScene before the first Update,
        // so the Peek inside always has an entry to read.
        OnBackKeyPressed();
    }

    void Start()
    {
        // Forces 1024x768 fullscreen and keeps the device screen from sleeping while the game
        // runs.
        Screen.SetResolution(1024, 768, true);
        Screen.sleepTimeout = SleepTimeout.NeverSleep;

        runningScene = null;

        // The stack must exist before SetGameScene pushes into it, so this line has to stay above
        // the call below.
        navigationStack = new Stack();

        SetGameScene(launchScene);
    }

    void OnEnable()
    {
    }

    void OnDisable()
    {
    }

    /// <summary>
    /// Central switch used by Start and both public methods. It destroys the current screen, clones
    /// the new one, records the value and then activates the clone.
    /// </summary>
    void SetGameScene(GameScene scene)
    {
        // Unity defers Destroy to the end of the frame, so the old screen and the new clone
        // briefly exist together.
        if (runningScene != null)
        {
            Destroy(runningScene);
        }

        // Each value maps to one prefab: MAINMENU and SELECTION use their own fields, and LEVELn
        // uses level[n]. For example, LEVEL12 clones level[12].
        switch (scene)
        {
            case GameScene.MAINMENU:
                {
                    runningScene = GetGameSceneInstance(mainMenu);
                    break;
                }

            case GameScene.SELECTION:
                {
                    runningScene = GetGameSceneInstance(Selection);
                    break;
                }
            case GameScene.LEVEL0:
                { 
                     runningScene = GetGameSceneInstance(level[0]);
                    break;
                }
            case GameScene.LEVEL1:
                {
                    runningScene = GetGameSceneInstance(level[1]);
                    break;
                }
            case GameScene.LEVEL2:
                {
                    runningScene = GetGameSceneInstance(level[2]);
                    break;
                }
            case GameScene.LEVEL3:
                {
                    runningScene = GetGameSceneInstance(level[3]);
                    break;
                }
            case GameScene.LEVEL4:
                {
                    runningScene = GetGameSceneInstance(level[4]);
                    break;
                }
            case GameScene.LEVEL5:
                {
                    runningScene = GetGameSceneInstance(level[5]);
                    break;
                }
            case GameScene.LEVEL6:
                {
                    runningScene = GetGameSceneInstance(level[6]);
                    break;
                }
            case GameScene.LEVEL7:
                {
                    runningScene = GetGameSceneInstance(level[7]);
                    break;
                }
            case GameScene.LEVEL8:
                {
                    runningScene = GetGameSceneInstance(level[8]);
                    break;
                }
            case GameScene.LEVEL9:
                {
                    runningScene = GetGameSceneInstance(level[9]);
                    break;
                }
            case GameScene.LEVEL10:
                {
                    runningScene = GetGameSceneInstance(level[10]);
                    break;
                }
            case GameScene.LEVEL11:
                {
                    runningScene = GetGameSceneInstance(level[11]);
                    break;
                }
            case GameScene.LEVEL12:
                {
                    runningScene = GetGameSceneInstance(level[12]);
                    break;
                }
            case GameScene.LEVEL13:
                {
                    runningScene = GetGameSceneInstance(level[13]);
                    break;
                }
            case GameScene.LEVEL14:
                {
                    runningScene = GetGameSceneInstance(level[14]);
                    break;
                }
            case GameScene.LEVEL15:
                {
                    runningScene = GetGameSceneInstance(level[15]);
                    break;
                }
            case GameScene.LEVEL16:
                {
                    runningScene = GetGameSceneInstance(level[16]);
                    break;
                }
            case GameScene.LEVEL17:
                {
                    runningScene = GetGameSceneInstance(level[17]);
                    break;
                }
            case GameScene.LEVEL18:
                {
                    runningScene = GetGameSceneInstance(level[18]);
                    break;
                }
            case GameScene.LEVEL19:
                {
                    runningScene = GetGameSceneInstance(level[19]);
                    break;
                }
            case GameScene.LEVEL20:
                {
                    runningScene = GetGameSceneInstance(level[20]);
                    break;
                }
            case GameScene.LEVEL21:
                {
                    runningScene = GetGameSceneInstance(level[21]);
                    break;
                }
            case GameScene.LEVEL22:
                {
                    runningScene = GetGameSceneInstance(level[22]);
                    break;
                }
            case GameScene.LEVEL23:
                {
                    runningScene = GetGameSceneInstance(level[23]);
                    break;
                }
            case GameScene.LEVEL24:
                {
                    runningScene = GetGameSceneInstance(level[24]);
                    break;
                }
            case GameScene.LEVEL25:
                {
                    runningScene = GetGameSceneInstance(level[25]);
                    break;
                }
            case GameScene.LEVEL26:
                {
                    runningScene = GetGameSceneInstance(level[26]);
                    break;
                }
            case GameScene.LEVEL27:
                {
                    runningScene = GetGameSceneInstance(level[27]);
                    break;
                }
            case GameScene.LEVEL28:
                {
                    runningScene = GetGameSceneInstance(level[28]);
                    break;
                }
            case GameScene.LEVEL29:
                {
                    runningScene = GetGameSceneInstance(level[29]);
                    break;
                }
            case GameScene.LEVEL30:
                {
                    runningScene = GetGameSceneInstance(level[30]);
                    break;
                }
            case GameScene.LEVEL31:
                {
                    runningScene = GetGameSceneInstance(level[31]);
                    break;
                }
            case GameScene.LEVEL32:
                {
                    runningScene = GetGameSceneInstance(level[32]);
                    break;
                }
            case GameScene.LEVEL33:
                {
                    runningScene = GetGameSceneInstance(level[33]);
                    break;
                }
            case GameScene.LEVEL34:
                {
                    runningScene = GetGameSceneInstance(level[34]);
                    break;
                }
            case GameScene.LEVEL35:
                {
                    runningScene = GetGameSceneInstance(level[35]);
                    break;
                }
            case GameScene.LEVEL36:
                {
                    runningScene = GetGameSceneInstance(level[36]);
                    break;
                }
            case GameScene.LEVEL37:
                {
                    runningScene = GetGameSceneInstance(level[37]);
                    break;
                }
            case GameScene.LEVEL38:
                {
                    runningScene = GetGameSceneInstance(level[38]);
                    break;
                }
            case GameScene.LEVEL39:
                {
                    runningScene = GetGameSceneInstance(level[39]);
                    break;
                }
        }

        // The push comes only after the clone succeeds, so a failing prefab lookup leaves the
        // stack unchanged. Every switch pushes, back navigation included, so the stack grows by
        // one per change and only its top is meaningful.
        navigationStack.Push(scene);

        // Activates the clone even if the prefab was saved inactive.
        runningScene.SetActive(true);
    }

    /// <summary>
    /// Clones a screen prefab. The prefab's root must carry a Canvas component; otherwise
    /// GetComponent returns null and the camera assignment throws.
    /// </summary>
    GameObject GetGameSceneInstance(GameObject prefab)
    {
        GameObject gameSceneInstance = GameObject.Instantiate(prefab);

        // remove "(clone)" from the game scene object's name
        gameSceneInstance.name = prefab.name;

        // Camera.main is looked up by the MainCamera tag on every switch, so each clone follows
        // whichever camera holds that tag at that moment.
        gameSceneInstance.GetComponent<Canvas>().worldCamera = Camera.main;

        return gameSceneInstance;
    }

    /// <summary>
    /// Switches screens while keeping history: the previous screen's entry stays below the new one.
    /// </summary>
    public void ReplaceScene(GameScene scene)
    {
        SetGameScene(scene);
    }

    /// <summary>
    /// Empties the history first, so after the call the stack holds only the new screen.
    /// </summary>
    public void ReplaceSceneWithClear(GameScene scene)
    {
        navigationStack.Clear();
        SetGameScene(scene);
    }

    /// <summary>
    /// Unity also reports the Android back button as Escape. The top of the stack names the current
    /// screen, and the mapping is fixed: MAINMENU does nothing, SELECTION returns to MAINMENU, and
    /// every LEVEL returns to SELECTION. For example, LEVEL7 on top leads to
    /// ReplaceScene(SELECTION), which pushes SELECTION above LEVEL7.
    /// </summary>
    void OnBackKeyPressed()
    {
        if (Input.GetKeyDown(KeyCode.Escape))
        {

            // The entry comes back as object from the non-generic Stack and is unboxed to the
            // GameScene value that SetGameScene pushed.
            switch ((GameScene)navigationStack.Peek())
            {
                // Back on the main menu has no effect: nothing quits and nothing navigates.
                case GameScene.MAINMENU:
                    {

                        break;
                    }
                case GameScene.SELECTION:
                    {
                        ReplaceScene(GameScene.MAINMENU);
                        break;
                    }
                case GameScene.LEVEL0:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL1:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL2:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL3:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL4:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL5:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL6:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL7:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL8:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL9:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL10:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL11:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL12:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL13:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL14:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL15:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL16:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL17:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL18:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL19:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL20:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL21:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL22:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL23:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL24:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL25:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL26:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL27:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL28:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL29:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL30:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL31:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL32:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL33:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL34:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL35:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL36:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL37:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL38:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
                case GameScene.LEVEL39:
                    {
                        ReplaceScene(GameScene.SELECTION);
                        break;
                    }
            }


        }
    }
}
