// Stand-in for Unity's Behaviour (not the engine's code): a component that can be switched off.
namespace UnityEngine
{
	public class Behaviour : Component
	{
		public bool enabled = true;
	}
}
