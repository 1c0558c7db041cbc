// A plain stand-in for the Unity engine, which is not here: only the members that the game calls.
using System;
using System.Collections.Generic;
using System.Net;

namespace UnityEngine {

	public class MonoBehaviour {
	}

	public static class PlayerPrefs {

		private static Dictionary<string, int> int_values = new Dictionary<string, int>();

		// An unset key reads 0, as in Unity.
		public static int GetInt(string key){
			int value;
			return int_values.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value){
			int_values[key] = value;
		}
	}

	public static class Application {

		// No browser or mail client here, so the URL is written to standard output.
		public static void OpenURL(string url){
			Console.WriteLine("OpenURL " + url);
		}
	}

	public class WWW {

		// UTF-8, a space as "+".
		public static string EscapeURL(string s){
			return WebUtility.UrlEncode(s);
		}
	}
}
