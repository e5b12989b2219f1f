/// <summary>
/// Opens the given URL by passing it to Unity's Application.OpenURL.
/// </summary>
public static class Game {
	public static void OpenURL(string url) {
		UnityEngine.Application.OpenURL(url);
	}
}
