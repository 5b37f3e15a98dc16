namespace WUC;

/// <summary>
/// Defines the names of some common control and printable characters.
/// </summary>
internal static class CharCodes
{
    /// <summary>
    /// The NUL character, Unicode character 0x0000.
    /// </summary>
    internal const char NullChar = '\0';

    /// <summary>
    /// The BS character, Unicode character 0x0008, backspace.
    /// </summary>
    internal const char Backspace = '\u0008';

    /// <summary>
    /// The HT character, Unicode character 0x0009.
    /// </summary>
    internal const char Tab = '\t';

    /// <summary>
    /// The LF character, Unicode character 0x000A, linefeed.
    /// </summary>
    internal const char LineFeed = '\n';

    /// <summary>
    /// The CR character, Unicode character 0x000D.
    /// </summary>
    internal const char CarriageReturn = '\r';

    /// <summary>
    /// The ESC character, Unicode character 0x001B.
    /// </summary>
    internal const char Escape = '\u001B';

    /// <summary>
    /// Unicode character 0x0020, space.
    /// </summary>
    internal const char Space = ' ';

    /// <summary>
    /// Unicode character 0x0022, quotation mark.
    /// </summary>
    internal const char DoubleQuote = '"';

    /// <summary>
    /// Unicode character 0x0027, apostrophe.
    /// </summary>
    internal const char SingleQuote = '\'';

    /// <summary>
    /// Unicode character 0x0028, left parenthesis.
    /// </summary>
    internal const char OpenParen = '(';

    /// <summary>
    /// Unicode character 0x0029, right parenthesis.
    /// </summary>
    internal const char CloseParen = ')';

    /// <summary>
    /// Unicode character 0x002C, comma.
    /// </summary>
    internal const char Comma = ',';

    /// <summary>
    /// Unicode character 0x002E, full stop.
    /// </summary>
    internal const char Period = '.';

    /// <summary>
    /// Unicode character 0x0030, digit zero.
    /// </summary>
    internal const char Digit0 = '0';

    /// <summary>
    /// Unicode character 0x0039, digit nine.
    /// </summary>
    internal const char Digit9 = '9';

    /// <summary>
    /// Unicode character 0x003A, colon.
    /// </summary>
    internal const char Colon = ':';

    /// <summary>
    /// Unicode character 0x003B, semicolon.
    /// </summary>
    internal const char Semicolon = ';';

    /// <summary>
    /// Unicode character 0x0040, commercial at.
    /// </summary>
    internal const char AtSign = '@';

    /// <summary>
    /// Unicode character 0x0041, capital letter A.
    /// </summary>
    internal const char UpperA = 'A';

    /// <summary>
    /// Unicode character 0x005A, capital letter Z.
    /// </summary>
    internal const char UpperZ = 'Z';

    /// <summary>
    /// Unicode character 0x005C, reverse solidus.
    /// </summary>
    internal const char Backslash = '\\';

    /// <summary>
    /// Unicode character 0x005F, low line.
    /// </summary>
    internal const char Underscore = '_';

    /// <summary>
    /// Unicode character 0x0061, small letter a.
    /// </summary>
    internal const char LowerA = 'a';

    /// <summary>
    /// Unicode character 0x007A, small letter z.
    /// </summary>
    internal const char LowerZ = 'z';

    /// <summary>
    /// Unicode character 0x007B, left curly bracket.
    /// </summary>
    internal const char OpenBrace = '{';

    /// <summary>
    /// Unicode character 0x007D, right curly bracket.
    /// </summary>
    internal const char CloseBrace = '}';
}
