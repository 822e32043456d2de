// Stand-in for Unity's Random (not the engine's code): CustomerHandler6 names the type in an alias
// and uses nothing of it.
namespace UnityEngine
{
	public static class Random
	{
	}
}
