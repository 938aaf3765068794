// Stand-in for the Unity engine (not Unity's code): PlayerPrefs, kept in a plain text file that the start
// example names (PlayerPrefs.path); loaded before first use, written by Save (level loads and the end of the program).
// With no path the values live in memory only.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		public static string path;
		static Dictionary<string, object> values;

		static Dictionary<string, object> Values
		{
			get
			{
				if (values == null)
				{
					values = new Dictionary<string, object>();
					if (path != null && File.Exists(path))
					{
						foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
						{
							string[] part = line.Split('\t');
							if (part.Length != 3) continue;
							string text = Unescape(part[2]);
							if (part[0] == "int") values[part[1]] = int.Parse(text, CultureInfo.InvariantCulture);
							else if (part[0] == "float") values[part[1]] = float.Parse(text, CultureInfo.InvariantCulture);
							else values[part[1]] = text;
						}
					}
				}
				return values;
			}
		}

		public static void Save()
		{
			if (path == null) return;
			StringBuilder file = new StringBuilder();
			foreach (KeyValuePair<string, object> entry in Values)
			{
				string kind = entry.Value is int ? "int" : entry.Value is float ? "float" : "string";
				string text = entry.Value is float ? ((float)entry.Value).ToString("R", CultureInfo.InvariantCulture) : entry.Value.ToString();
				file.Append(kind).Append('\t').Append(entry.Key).Append('\t').Append(Escape(text)).Append('\n');
			}
			File.WriteAllText(path, file.ToString(), Encoding.UTF8);
		}

		static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\n", "\\n").Replace("\t", "\\t").Replace("\r", "\\r"); }

		static string Unescape(string s)
		{
			StringBuilder b = new StringBuilder();
			for (int i = 0; i < s.Length; i++)
			{
				if (s[i] != '\\' || i + 1 == s.Length) { b.Append(s[i]); continue; }
				char c = s[++i];
				b.Append(c == 'n' ? '\n' : c == 't' ? '\t' : c == 'r' ? '\r' : c);
			}
			return b.ToString();
		}

		static T Get<T>(string key, T defaultValue)
		{
			object v;
			return Values.TryGetValue(key, out v) && v is T ? (T)v : defaultValue;
		}

		public static int GetInt(string key) { return Get(key, 0); }
		public static float GetFloat(string key) { return Get(key, 0f); }
		public static string GetString(string key) { return Get(key, ""); }
		public static void SetInt(string key, int value) { Values[key] = value; }
		public static void SetFloat(string key, float value) { Values[key] = value; }
		public static void SetString(string key, string value) { Values[key] = value; }
		public static bool HasKey(string key) { return Values.ContainsKey(key); }
		public static void DeleteKey(string key) { Values.Remove(key); }
		public static void DeleteAll() { Values.Clear(); }
	}
}
