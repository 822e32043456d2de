// Stand-in for Unity's Quaternion (not the engine's code): only the identity is ever asked for.
namespace UnityEngine
{
	public struct Quaternion
	{
		public static Quaternion identity { get { return new Quaternion(); } }
	}
}
