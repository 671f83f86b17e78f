// Stand-in for the Unity engine: only the members that AVAppLovin uses. It draws nothing; each
// GUI.Button and GUI.Box prints one line with its text.
using System;

namespace UnityEngine {
	public class MonoBehaviour {
		public string name;
	}

	public class GUIStyle {
		public int fontSize;
	}

	public class GUISkin {
		public GUIStyle label = new GUIStyle ();
		public GUIStyle button = new GUIStyle ();
		public GUIStyle box = new GUIStyle ();
	}

	public struct Rect {
		public Rect (float x, float y, float width, float height) {
		}
	}

	public static class Screen {
		public static int height = 720;
	}

	public static class GUI {
		public static GUISkin skin = new GUISkin ();
		// The label of the button that the host has clicked in this frame.
		public static string clicked;

		public static bool Button (Rect position, string text) {
			Console.WriteLine ("GUI.Button " + text);
			return text == clicked;
		}

		public static void Box (Rect position, string text) {
			Console.WriteLine ("GUI.Box " + text);
		}
	}
}
