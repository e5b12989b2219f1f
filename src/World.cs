/// <summary>
/// Static holder for the group number and url that Main sets.
/// </summary>
public static class World {
	public static class QQGroup {
		public static string number, url;
	}
}
