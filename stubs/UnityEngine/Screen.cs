// Stand-in for Unity's Screen (not the engine's code): it keeps what it is set to.
namespace UnityEngine
{
	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}

	public static class Screen
	{
		public static int width, height, sleepTimeout;
		public static bool fullScreen;

		public static void SetResolution(int w, int h, bool full)
		{
			width = w;
			height = h;
			fullScreen = full;
		}
	}
}
