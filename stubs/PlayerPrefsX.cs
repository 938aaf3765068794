// Stand-in for the third-party PlayerPrefsX plug-in (not its code; no registry serves it): bools and arrays
// kept through PlayerPrefs. Written from the game's calls.
using System;
using System.Globalization;
using UnityEngine;

public static class PlayerPrefsX
{
	const char Separator = '\u001f';

	public static void SetBool(string key, bool value) { PlayerPrefs.SetInt(key, value ? 1 : 0); }
	public static bool GetBool(string key) { return PlayerPrefs.GetInt(key) == 1; }

	public static void SetStringArray(string key, string[] values) { PlayerPrefs.SetString(key, values.Length + Separator.ToString() + string.Join(Separator.ToString(), values)); }
	public static void SetIntArray(string key, int[] values) { SetStringArray(key, Array.ConvertAll(values, v => v.ToString(CultureInfo.InvariantCulture))); }
	public static void SetFloatArray(string key, float[] values) { SetStringArray(key, Array.ConvertAll(values, v => v.ToString("R", CultureInfo.InvariantCulture))); }

	public static string[] GetStringArray(string key)
	{
		if (!PlayerPrefs.HasKey(key)) return new string[0];
		string[] parts = PlayerPrefs.GetString(key).Split(Separator);
		return parts[0] == "0" ? new string[0] : parts[1..];
	}

	public static int[] GetIntArray(string key) { return Array.ConvertAll(GetStringArray(key), s => int.Parse(s, CultureInfo.InvariantCulture)); }
	public static float[] GetFloatArray(string key) { return Array.ConvertAll(GetStringArray(key), s => float.Parse(s, CultureInfo.InvariantCulture)); }

	public static int[] GetIntArray(string key, int defaultValue, int defaultSize)
	{
		if (PlayerPrefs.HasKey(key)) return GetIntArray(key);
		int[] values = new int[defaultSize];
		for (int i = 0; i < defaultSize; i++) values[i] = defaultValue;
		return values;
	}
}
