// Stand-in for Unity's Camera (not the engine's code): a screen point is the same world point.
namespace UnityEngine
{
	public class Camera : Behaviour
	{
		public static Camera main { get { return FindObjectOfType<Camera>(); } }

		public Vector3 ScreenToWorldPoint(Vector3 position) { return position; }
	}
}
