// Stand-in for Unity's AudioClip (not the engine's code): a sound known by its name.
namespace UnityEngine
{
	public class AudioClip : Object
	{
		public AudioClip(string name) { this.name = name; }
	}
}
