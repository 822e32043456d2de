// Stand-in for Unity's Debug (not the engine's code): a log line is printed.
namespace UnityEngine
{
	public static class Debug
	{
		public static void Log(object message) { Engine.Print("Debug.Log: " + message); }
	}
}
