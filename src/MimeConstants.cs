/*
 * Collects fixed pieces for media-type suffix and prefix checks, HTTP and HTTPS prefixes, an HTML
 * line break, a 30-second timeout and two composite formats. It also builds regex patterns for
 * blank lines, leading or trailing blanks and the charset in HTML meta tags.
 */
using System.Text;

internal static class MimeConstants
{
    // 메시지 관련 상수
    private const string JsonSuffix = "+json";
    private const string XmlSuffix = "+xml";
    private const string TextMediaPrefix = "text/";
    private const string HttpsPrefix = "https://";
    private const string HttpPrefix = "http://";
    private const string LineBreakTag = "<br />";

    // 타임아웃 상수 (초)
    private const double TimeoutSeconds = 30.0;
    private static readonly CompositeFormat primaryFormat;
    private static readonly CompositeFormat secondaryFormat;

    // 정규식 상수들
    private const string BlankLinePattern = @"^[ \t]*\r?\n";
    /// <summary>
    /// Runs of spaces or tabs at the start or end; with RegexOptions.Multiline, ^ and $ hold at
    /// every line, and without it only at the ends of the whole text.
    /// </summary>
    private const string LeadingBlanksPattern = @"^[ \t]+";
    private const string TrailingBlanksPattern = @"[ \t]+$";
    /// <summary>
    /// A name is letters, digits, underscore or hyphen, so utf-8 or Shift_JIS match, while a name
    /// with a dot or space fails, because the closing quote must follow directly.
    /// </summary>
    private const string CharsetNamePattern = @"[a-zA-Z0-9_-]+";

    // 정규식 패턴: charset을 포함한 meta 태그
    private const string HttpEquivCharsetPattern =
        "(<meta\\s+http-equiv=\"Content-Type\"\\s+content=\"(?:[^\"]+;\\s*)?charset=)" +
        "(" + CharsetNamePattern + ")" + "(\")";
    /// <summary>
    /// Group 1 is the tag text up to the opening quote, group 2 the name and group 3 the closing
    /// quote, so a replacement can change only the name.
    /// </summary>
    private const string MetaCharsetPattern =
        "(<meta\\s+charset=\")" + "(" + CharsetNamePattern + ")" + "(\")";
    /// <summary>
    /// .NET numbers the groups left to right across both halves, so the http-equiv form fills
    /// groups 1 to 3 and the meta charset form groups 4 to 6; a replacement must cover both sets.
    /// </summary>
    private const string CharsetMetaPattern = HttpEquivCharsetPattern + "|" + MetaCharsetPattern;
}
