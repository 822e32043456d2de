/*
 * Plays the game's sound effects and controls its background music from a single persistent
 * instance. Each Play method fires its clip through the AudioSource on this GameObject with
 * PlayOneShot, so overlapping effects don't cut one another off. The Background source is adjusted
 * separately.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class SoundManager : MonoBehaviour
{
	
	public bool isTesting;
    public bool showDebugLogs;
    public AudioClip coinCollect;
    public AudioClip itemclick;
    public AudioClip trashSound;
    public AudioClip customer;
    public AudioClip play;
    public AudioClip next;
    public AudioClip customerMad;

    public AudioSource Background;
	
	static SoundManager _instance;

	public static SoundManager instance
	{
		get
		{
			if(_instance == null)
			{
				// Stays null when no SoundManager is loaded.
				_instance = FindObjectOfType(typeof(SoundManager)) as SoundManager;
				if (_instance != null)
					DontDestroyOnLoad (_instance.gameObject);
			}
			
			return _instance;
		}
	}

			// Use this for initialization
    void Awake()
    {


        // Same singleton rule as the instance getter: the first copy persists across scene loads
        // and later copies destroy their GameObject.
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

    }

    void Start()
    {

    }

    public void SetBackgroundMusicVolume(float value)
    {

        // Unity clamps AudioSource volume to 0..1, so values outside that range act as the nearest
        // bound.
        Background.volume = value;
    }

    public void SetBackgroundMusicPitch(float value)
    {

        Background.pitch = value;
    }

    public void PlayCoinClickSound()
    {
        // Requires an AudioSource on this same GameObject; GetComponent looks it up again on every
        // call.
        gameObject.GetComponent<AudioSource>().PlayOneShot(coinCollect);
    }
    public void PlayItemClickSound()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(itemclick);
    }
    public void PlayWasteClickSound()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(trashSound);
    }
    public void PlayCustomerDeductSound()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(customer);
    }

    public void PlayClickSound()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(play);
    }

    public void PlayNextbtnSound()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(next);
    }

    public void PlayCustomerMadSound()
    {
        gameObject.GetComponent<AudioSource>().PlayOneShot(customerMad);
    }
}
