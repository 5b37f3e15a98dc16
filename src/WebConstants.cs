/*
 * Holds constants for web fetching, HTML cleanup and log formatting. WebConstants pairs media-type
 * tests and URL scheme prefixes with patterns that find blank lines, spaces at line edges and a
 * page's declared charset. TimestampFormatting gives the log timestamp layout, hex formats and
 * cmd-style command separators.
 */
using System.Text;

internal static class WebConstants
{

    private const string JsonSuffix = "+json";
    private const string XmlSuffix = "+xml";
    private const string TextMediaPrefix = "text/";

    private const string HttpsPrefix = "https://";
    private const string HttpPrefix = "http://";

    private const string LineBreakTag = "<br />";

    internal const double RequestTimeoutSeconds = 30D;

    private static readonly CompositeFormat PrimaryFormat;
    private static readonly CompositeFormat SecondaryFormat;

    /// <summary>
    /// Matches a line of only spaces or tabs together with its LF or CRLF ending; ^ matches at each
    /// line start only under RegexOptions.Multiline.
    /// </summary>
    internal const string BlankLinePattern = "^" + RegexFragments.OptionalSpaceTabs + @"\r?\n";

    internal const string LeadingSpacePattern = "^" + RegexFragments.RequiredSpaceTabs;

    internal const string TrailingSpacePattern = RegexFragments.RequiredSpaceTabs + "$";

    internal const string CharsetNamePattern = @"[a-zA-Z0-9_-]+";

    private const string HttpEquivCharsetPattern = @"(<meta" + RegexFragments.RequiredWhitespace +
                                @"http-equiv=""Content-Type""" + RegexFragments.RequiredWhitespace +
                                @"content=""(?:[^""]+;" + RegexFragments.OptionalWhitespace + @")?" +
                                @"charset=)" +
                                "(" + CharsetNamePattern + ")" +
                                @"("")";

    private const string MetaCharsetPattern = @"(<meta" + RegexFragments.RequiredWhitespace +
                               @"charset="")" +
                               "(" + CharsetNamePattern + ")" +
                               @"("")";

    /// <summary>
    /// .NET numbers capturing groups left to right across the alternation, so the http-equiv branch
    /// fills groups 1-3 and the meta charset branch fills groups 4-6; for content="text/html;
    /// charset=utf-8", group 2 is utf-8.
    /// </summary>
    internal const string CharsetPattern = HttpEquivCharsetPattern + @"|" + MetaCharsetPattern;
}

internal static class TimestampFormatting
{
    private const int MaxItemCount = 10;

    /// <summary>
    /// Has the same 23-character layout as TimestampFormat's output; the '/' and ':' in that format
    /// are replaced by the current culture's separators.
    /// </summary>
    private const string EmptyTimestamp = @"----/--/-- --:--:--.---";
    private const string TimestampFormat = @"yyyy/MM/dd HH:mm:ss.fff";

    private const string ShortHexFormat = @"X4";

    /// <summary>hexadecimal number consisting of capital letters &amp; digits</summary>
    private const string LongHexFormat = @"X8";

    private const string CommandSeparator = " & ";

    /// <summary>
    /// In cmd syntax, &amp; runs the next command in any case, while &amp;&amp; runs it only after
    /// the previous command succeeds.
    /// </summary>
    private const string ConditionalCommandSeparator = " && ";

    private static readonly CompositeFormat PrimaryFormat;
    private static readonly CompositeFormat SecondaryFormat;
}
