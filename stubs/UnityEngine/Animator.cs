// Stand-in for Unity's Animator (not the engine's code): nothing is animated, it is only switched on.
namespace UnityEngine
{
	public class Animator : Behaviour
	{
	}
}
