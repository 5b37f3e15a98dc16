/*
 * Holds a lazy regex that matches one HTML tag. On "<b>x</b>" it matches "<b>" and then "</b>",
 * and it cannot match a tag that spans a line break.
 */
#nullable enable


internal static class HtmlPatterns {
	internal const string TagPattern = @"<.*?>";
}
