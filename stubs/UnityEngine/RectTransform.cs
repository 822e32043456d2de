// Stand-in for Unity's RectTransform (not the engine's code): every GameObject's transform here.
namespace UnityEngine
{
	public class RectTransform : Transform
	{
		public Vector2 anchoredPosition
		{
			get { return new Vector2(localPosition.x, localPosition.y); }
			set { localPosition = new Vector3(value.x, value.y, localPosition.z); }
		}
	}
}
