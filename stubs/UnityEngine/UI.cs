// Stand-in for the game engine's UI (UnityEngine.UI): images and texts drawn on a canvas, with only
// the members that the game's scripts and the start call.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public Color color = new Color(1f, 1f, 1f, 1f);
		public Sprite sprite;
	}

	public class Text : Behaviour
	{
		public string text = "";
		public Color color = Color.black;
	}
}
