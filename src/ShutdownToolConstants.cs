// Windows shutdown 명령어 관련 상수
internal static class ShutdownToolConstants {
    private const string ShutdownExecutable = "shutdown.exe";
    /// <summary>
    /// The shutdown switch that logs off the current user.
    /// </summary>
    private const string LogOffOption = "/l";
}
