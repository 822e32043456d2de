// Stand-in for Unity's EventSystem (not the engine's code): the object last clicked is selected.
namespace UnityEngine.EventSystems
{
	public class EventSystem : Behaviour
	{
		public static EventSystem current { get { return FindObjectOfType<EventSystem>(); } }

		public GameObject currentSelectedGameObject;
	}
}
