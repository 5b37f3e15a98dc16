/// <summary>
/// Names short strings for joining text: empty, space, tab, LF and CRLF line ends, a spaced dash
/// separator, and checked and unchecked ballot-box marks.
/// </summary>
internal static class TextConstants {
	internal const string Empty = "";
	internal const string Space = " ";
	internal const string Tab = "\t";
	internal const string Newline = "\n";
	internal const string CrLf = "\r\n";
	internal const string Separator = " - ";
	internal const string CheckedMark = "☑";
	internal const string UncheckedMark = "☐";
}
