/// <summary>
/// Names the Explorer executable and its process name, plus a 2000 ms wait.
/// </summary>
internal static class ExplorerConstants {
    private const string ExecutableName = "explorer.exe";
    private const string ProcessName = "explorer";
    private const int WaitMilliseconds = 2000;
}
