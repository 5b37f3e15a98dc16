/// <summary>
/// Gives named constants for single characters, regular-expression fragments and the Explorer
/// process, so that parsing and pattern code refer to meanings instead of raw literals.
/// CharLiterals holds control and punctuation characters plus the bounds of the digit and ASCII
/// letter ranges. RegexFragments holds pattern pieces that the web constants join into larger
/// patterns. ExplorerProcess holds the process name, the executable name and the restart wait.
/// </summary>
internal static class CharLiterals
{

    internal const char Null = '\0';
    internal const char Backspace = '\b';

    internal const char Tab = '\t';
    internal const char LineFeed = '\n';
    internal const char CarriageReturn = '\r';

    internal const char Escape = '\x001B';

    internal const char Space = ' ';
    internal const char DoubleQuote = '"';
    internal const char SingleQuote = '\'';
    internal const char OpenParen = '(';
    internal const char CloseParen = ')';
    internal const char Comma = ',';
    internal const char Period = '.';

    internal const char Digit0 = '0';
    internal const char Digit9 = '9';

    internal const char Colon = ':';
    internal const char Semicolon = ';';
    internal const char At = '@';
    internal const char UpperA = 'A';

    internal const char UpperZ = 'Z';
    internal const char Backslash = '\\';

    internal const char Underscore = '_';
    internal const char LowerA = 'a';

    internal const char LowerZ = 'z';
    internal const char OpenBrace = '{';
    internal const char CloseBrace = '}';
}

internal static partial class RegexFragments
{

    /// <summary>
    /// The dot does not match \n unless RegexOptions.Singleline is set.
    /// </summary>
    internal const string LazyAnyText = @".*?";

    internal const string OptionalWhitespace = @"\s*";

    internal const string RequiredWhitespace = @"\s+";

    /// <summary>
    /// Unlike \s, this matches only spaces and tabs, so it cannot cross a line break.
    /// </summary>
    internal const string OptionalSpaceTabs = @"[ \t]*";

    internal const string RequiredSpaceTabs = @"[ \t]+";

    /// <summary>Matches <c>CharLiterals.Digit0</c> through <c>CharLiterals.Digit9</c>.</summary>
    internal const string DigitRun = @"[0-9]+";
}

internal static class ExplorerProcess
{
    private const string ProcessName = @"explorer";

    private const string FileName = ProcessName + @".exe";

    /// <summary>
    /// 2000 milliseconds is two seconds.
    /// </summary>
    private const int RestartDelayMs = 2000;
}
