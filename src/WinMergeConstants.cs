// WinMerge 관련 상수
internal static class WinMergeConstants {
    // WinMerge 설정 기관 경로
    private const string RegistryKeyPath = "Software\\Thingamahoochie\\WinMerge";
    /// <summary>
    /// Value name read under the registry key above.
    /// </summary>
    private const string ExecutableValueName = "Executable";
    /// <summary>
    /// Command-line switches passed to WinMerge; their meaning belongs to WinMerge, not to this
    /// code.
    /// </summary>
    private const string EscapeOption = "/e";
    private const string TypeOption = "/t";
    private const string NoMruOption = "/u";
    private const string ReadOnlyLeftOption = "/wl";
    private const string ReadOnlyRightOption = "/wr";
    private const string LeftDescriptionOption = "/dl";
    private const string RightDescriptionOption = "/dr";
    
    // WinMerge 차이 보기 종류
    internal const string TextKind = "Text";
    /// <summary>
    /// Diff kind names exposed to callers, one for text and one for web pages.
    /// </summary>
    internal const string WebpageKind = "Webpage";
}
