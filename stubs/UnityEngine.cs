// Plain stand-in for the Unity engine: only the members this project calls.
using System.Collections.Generic;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		static Dictionary<string, int> prefs = new Dictionary<string, int> ();

		public static int GetInt (string key)
		{
			return prefs.GetValueOrDefault (key);
		}

		public static void SetInt (string key, int value)
		{
			prefs [key] = value;
		}
	}
}
