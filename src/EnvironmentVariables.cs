// 환경 변수 관련 상수
internal static class EnvironmentVariables {
    /// <summary>
    /// Names of the Windows variables for the roaming and the local application data folders.
    /// </summary>
    private const string AppDataVariable = "APPDATA";
    private const string LocalAppDataVariable = "LOCALAPPDATA";
    private const string PathVariable = "PATH";
}
