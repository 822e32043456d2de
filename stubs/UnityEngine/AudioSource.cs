// Stand-in for Unity's AudioSource (not the engine's code): no speaker here, a played clip's name
// is printed.
namespace UnityEngine
{
	public class AudioSource : Behaviour
	{
		float volumeLevel = 1f;
		public float pitch = 1f;

		public float volume
		{
			get { return volumeLevel; }
			set { volumeLevel = value < 0f ? 0f : value > 1f ? 1f : value; }
		}

		public void PlayOneShot(AudioClip clip) { Engine.Print("AudioSource.PlayOneShot: " + clip.name); }
	}
}
