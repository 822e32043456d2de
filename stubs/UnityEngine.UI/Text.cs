// Stand-in for Unity UI's Text (not the engine's code).
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text;
	}
}
