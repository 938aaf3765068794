// Stand-in for the Unity engine (not Unity's code): immediate-mode GUI and input.
// Nothing is rendered: each OnGUI pass records what is drawn (Engine.drawn) and a click is a point
// that the first button under it, in call order, takes once.
namespace UnityEngine
{
	public class Drawn
	{
		public string kind;
		public string text;
		public Rect rect;
	}

	public static class GUI
	{
		public static Color backgroundColor = Color.white;
		public static int depth;
		public static GUISkin skin;

		static void Record(string kind, string text, Rect rect)
		{
			Drawn d = new Drawn();
			d.kind = kind;
			d.text = text;
			d.rect = rect;
			Engine.drawn.Add(d);
		}

		public static bool Button(Rect position, string text)
		{
			Record("button", text, position);
			if (Engine.click == null || !position.Contains(Engine.click.Value)) return false;
			Engine.click = null;
			return true;
		}

		public static bool Button(Rect position, string text, GUIStyle style) { return Button(position, text); }
		/// <summary>
		/// Unlike Unity, which draws the texture on the button, this stub records the texture's
		/// name as the button's caption.
		/// </summary>
		public static bool Button(Rect position, Texture image) { return Button(position, image.name); }
		public static bool Button(Rect position, Texture image, GUIStyle style) { return Button(position, image.name); }

		public static void Label(Rect position, string text) { Record("label", text, position); }
		public static void Label(Rect position, string text, GUIStyle style) { Record("label", text, position); }
		public static void Box(Rect position, string text) { Record("box", text, position); }
		public static void Box(Rect position, string text, GUIStyle style) { Record("box", text, position); }

		/// <summary>
		/// This stub returns the text unchanged, whereas Unity's TextField returns the text as the
		/// user edited it.
		/// </summary>
		public static string TextField(Rect position, string text) { Record("field", text, position); return text; }
		public static string TextField(Rect position, string text, int maxLength) { return TextField(position, text); }
		public static string TextField(Rect position, string text, GUIStyle style) { return TextField(position, text); }
		public static string TextField(Rect position, string text, int maxLength, GUIStyle style) { return TextField(position, text); }

		public static void DrawTexture(Rect position, Texture image) { Record("texture", image.name, position); }
		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect) { DrawTexture(position, image); }
		public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords) { DrawTexture(position, image); }
	}

	public static class GUIUtility
	{
		/// <summary>
		/// Empty body: Unity rotates the GUI matrix here, while this stub leaves everything
		/// unrotated.
		/// </summary>
		public static void RotateAroundPivot(float angle, Vector2 pivotPoint) { }
	}

	public static class Input
	{
		internal static Vector3 mouse;
		internal static bool held;
		internal static bool released;

		public static Vector3 mousePosition { get { return mouse; } }
		public static bool GetMouseButton(int button) { return button == 0 && held; }
		public static bool GetMouseButtonUp(int button) { return button == 0 && released; }
	}
}
