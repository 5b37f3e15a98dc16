/// <summary>
/// Strings for a blank page, a script returning the root element's HTML, a doctype prefix, and
/// escape and control-character patterns.
/// </summary>
internal static class WebViewConstants
{
    internal const string BlankPageUrl = "about:blank";
    internal const string OuterHtmlScript = "document.documentElement.outerHTML;";

    private const string DoctypePrefix = "<!DOCTYPE html>\n";
    private const string EscapedUnicodePattern = @"\\u[0-9a-fA-F]{4}";
    private const string ControlCharPattern = @"[\x00-\x1F]";
}
