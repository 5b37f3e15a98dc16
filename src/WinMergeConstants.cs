// WinMerge 관련 상수
internal static class WinMergeConstants {
    // WinMerge 설정 기관 경로
    internal const string RegistryKeyPath = "Software\\Thingamahoochie\\WinMerge";
    /// <summary>
    /// Value name that goes with RegistryKeyPath; that path names no hive, so the caller picks the
    /// root key.
    /// </summary>
    internal const string ExecutableValueName = "Executable";
    internal const string EscapeOption = "/e";
    /// <summary>
    /// TypeOption is private, while the other switches are internal, so only this class can use it.
    /// </summary>
    private const string TypeOption = "/t";
    internal const string NoMruOption = "/u";
    internal const string ReadOnlyLeftOption = "/wl";
    internal const string ReadOnlyRightOption = "/wr";
    internal const string LeftDescriptionOption = "/dl";
    internal const string RightDescriptionOption = "/dr";
    
    // WinMerge 차이 보기 종류
    internal const string TextKind = "Text";
    internal const string WebpageKind = "Webpage";
}
