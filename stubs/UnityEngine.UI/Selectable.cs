// Stand-in for Unity UI's Selectable (not the engine's code).
namespace UnityEngine.UI
{
	public class Selectable : Behaviour
	{
		public enum Transition { None, ColorTint, SpriteSwap, Animation }

		public bool interactable = true;
		public Transition transition = Transition.ColorTint;
	}
}
