// Stand-in for Unity's Collision2D (not the engine's code): the other piece of a drop.
namespace UnityEngine
{
	public class Collision2D
	{
		public Collision2D(GameObject other) { gameObject = other; }

		public GameObject gameObject { get; }

		public Transform transform { get { return gameObject.transform; } }
	}
}
