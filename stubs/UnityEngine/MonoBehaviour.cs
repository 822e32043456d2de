// Stand-in for Unity's MonoBehaviour (not the engine's code): the base of every script, with
// coroutines and Invoke run by the stand-in's frames.
using System.Collections;

namespace UnityEngine
{
	public class MonoBehaviour : Behaviour
	{
		internal bool awoken;
		internal bool started;

		public void StartCoroutine(IEnumerator routine) { Engine.Step(this, routine); }

		public void StopAllCoroutines() { Engine.StopCoroutines(this); }

		public void Invoke(string methodName, float time) { Engine.Later(this, methodName, time); }
	}
}
