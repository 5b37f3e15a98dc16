/*
 * Names the environment variables for roaming and local application data and for the executable
 * search path.
 */
#nullable enable

internal static class EnvironmentVariables {
	private const string AppDataVariable = "APPDATA";
	private const string LocalAppDataVariable = "LOCALAPPDATA";
	private const string PathVariable = "PATH";
}
