// Stand-in for Unity's ParticleSystem (not the engine's code): nothing is drawn, it only plays.
namespace UnityEngine
{
	public class ParticleSystem : Component
	{
		public bool isPlaying;

		public void Play() { isPlaying = true; }
	}
}
