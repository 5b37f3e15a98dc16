/// <summary>
/// NoCodePage is -1, a value that cannot be a real code page id.
/// </summary>
internal static class CodePages {
    internal const int NoCodePage = -1;
    
    // Code page identifiers
    private const int ShiftJisCodePage = 932;     // Shift-JIS
    /// <summary>
    /// The inline comments give the encoding name for each id.
    /// </summary>
    private const int EucJpCodePage = 51932;  // EUC-JP
    private const int Iso2022JpCodePage = 50220;  // ISO-2022-JP
}
