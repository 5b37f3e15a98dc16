/// <summary>
/// Holds only the lazy tag pattern, so each match stops at the first closing bracket.
/// </summary>
internal static class HtmlTagPatterns {
    // Remove HTML tags
    private const string TagPattern = "<.*?>";
}
