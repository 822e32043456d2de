// Stand-in for Unity's pointer events and drag handlers (not the engine's code): the start drags a
// piece through them (Engine.Drag).
namespace UnityEngine.EventSystems
{
	public class PointerEventData
	{
	}

	public interface IBeginDragHandler
	{
		void OnBeginDrag(PointerEventData eventData);
	}

	public interface IDragHandler
	{
		void OnDrag(PointerEventData eventData);
	}

	public interface IEndDragHandler
	{
		void OnEndDrag(PointerEventData eventData);
	}
}
