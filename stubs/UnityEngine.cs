// Stand-in for Unity: OpenURL prints the url instead of opening a browser.
using System;

namespace UnityEngine {
	public static class Random {
	}

	public static class Application {
		public static void OpenURL(string url) {
			Console.WriteLine("open " + url);
		}
	}
}
