/*
 * Names the curl executable and its bundled version, plus a pattern that captures "8.11.1" from
 * text starting "curl 8.11.1".
 */
#nullable enable


internal static class CurlSettings {
	private const string ExecutableName = "curl.exe";
	private const string BundledVersion = "8.11.1";
	private static readonly System.Text.CompositeFormat VersionPattern = System.Text.CompositeFormat.Parse(@"^curl\s+(\d+\.\d+\.\d+)");
}
