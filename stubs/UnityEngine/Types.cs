// Stand-in for the Unity engine (not Unity's code): value types, art assets and the small static services the scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2(float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public override string ToString() { return "(" + x + ", " + y + ", " + z + ")"; }
	}

	public struct Quaternion
	{
		public static Quaternion identity { get { return new Quaternion(); } }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect(float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public bool Contains(Vector2 p) { return p.x >= x && p.x < x + width && p.y >= y && p.y < y + height; }
	}

	public struct Color
	{
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		public static Color black { get { return new Color(0, 0, 0, 1); } }
		public static Color white { get { return new Color(1, 1, 1, 1); } }
		public static bool operator ==(Color p, Color q) { return p.r == q.r && p.g == q.g && p.b == q.b && p.a == q.a; }
		public static bool operator !=(Color p, Color q) { return !(p == q); }
		public override bool Equals(object o) { return o is Color && this == (Color)o; }
		public override int GetHashCode() { return (r + 2 * g + 4 * b + 8 * a).GetHashCode(); }
	}

	public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }
	public enum TextureWrapMode { Repeat, Clamp }

	public class Texture : Object
	{
		public int width = 64;
		public int height = 64;
		public TextureWrapMode wrapMode;
	}

	public class Texture2D : Texture
	{
		Color[] pixels;

		public Texture2D(int width, int height)
		{
			this.width = width;
			this.height = height;
			pixels = new Color[width * height];
		}

		// y counts from the bottom row, as in Unity.
		public Color GetPixel(int x, int y) { return pixels[y * width + x]; }
		public void SetPixel(int x, int y, Color c) { pixels[y * width + x] = c; }
	}

	public class Sprite : Object { }
	public class AudioClip : Object { }
	public class GUISkin : Object { }

	public class GUIStyleState
	{
		public Color textColor = Color.black;
	}

	public class GUIStyle
	{
		public int fontSize;
		public GUIStyleState normal = new GUIStyleState();
	}

	public class WaitForSeconds
	{
		public float seconds;
		public WaitForSeconds(float seconds) { this.seconds = seconds; }
	}

	public static class Screen
	{
		/// <summary>
		/// Fixed at 1024 x 576 in this stub; Unity reports the real screen or window size.
		/// </summary>
		public static int width { get { return 1024; } }
		public static int height { get { return 576; } }
	}

	public static class Time
	{
		public static float deltaTime { get { return Engine.deltaTime; } }
	}

	public static class Random
	{
		static System.Random generator = new System.Random();
		public static int Range(int min, int max) { return max <= min ? min : generator.Next(min, max); }
		/// <summary>
		/// Gives only 1025 evenly spaced values from min to max, both included, while Unity's float
		/// Range is not limited to such steps.
		/// </summary>
		public static float Range(float min, float max) { return min + generator.Next(0, 1025) / 1024f * (max - min); }
	}

	public static class Debug
	{
		/// <summary>
		/// Empty body: Unity writes the message to its console and log, while this stub drops it.
		/// </summary>
		public static void Log(object message) { }
	}

	public static class Application
	{
		public static int targetFrameRate;
		public static void LoadLevel(int index) { Engine.pendingLevel = index.ToString(); }
		public static void LoadLevel(string name) { Engine.pendingLevel = name; }
	}
}
