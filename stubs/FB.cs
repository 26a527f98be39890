// Stand-in for the Facebook SDK: Feed keeps posts.
public static class FB {
	public static System.Collections.Generic.List<string> posts = new();
	public static void Feed(string caption) => posts.Add(caption);
}
