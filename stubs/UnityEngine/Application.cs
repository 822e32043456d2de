// Stand-in for Unity's Application (not the engine's code): no browser here, the address is printed.
namespace UnityEngine
{
	public static class Application
	{
		public static void OpenURL(string url) { Engine.Print("Application.OpenURL: " + url); }
	}
}
