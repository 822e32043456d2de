// Stand-in for Unity's WaitForSeconds (not the engine's code): a coroutine resumes after that much
// game time.
namespace UnityEngine
{
	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}
}
