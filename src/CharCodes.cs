/*
 * Names single characters as constants for parsing and formatting. The bound pairs Digit0/Digit9,
 * UpperA/UpperZ and LowerA/LowerZ allow inclusive range checks such as c >= Digit0 && c <= Digit9.
 */
#nullable enable

internal static class CharCodes {
	internal const char Null = '\0';
	internal const char Backspace = '\b';
	internal const char Tab = '\t';
	internal const char Newline = '\n';
	internal const char CarriageReturn = '\r';
	/// <summary>
	/// Character 27 is the ASCII escape control code.
	/// </summary>
	internal const char Escape = '\u001B';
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
	internal const char AtSign = '@';
	internal const char UpperA = 'A';
	internal const char UpperZ = 'Z';
	internal const char Backslash = '\\';
	internal const char Underscore = '_';
	/// <summary>
	/// The LowerA to LowerZ and UpperA to UpperZ ranges cover only ASCII letters, so a letter such
	/// as 'é' falls outside both.
	/// </summary>
	internal const char LowerA = 'a';
	internal const char LowerZ = 'z';
	internal const char OpenBrace = '{';
	internal const char CloseBrace = '}';
}
