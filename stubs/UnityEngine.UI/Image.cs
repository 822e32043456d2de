// Stand-in for Unity UI's Image (not the engine's code): nothing is drawn, fill and colour are kept.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		float fill = 1f;
		public Color color = Color.white;

		public float fillAmount
		{
			get { return fill; }
			set { fill = value < 0f ? 0f : value > 1f ? 1f : value; }
		}
	}
}
