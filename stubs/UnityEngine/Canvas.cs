// Stand-in for Unity's Canvas (not the engine's code): nothing is drawn here.
namespace UnityEngine
{
	public class Canvas : Behaviour
	{
		public Camera worldCamera;
	}
}
