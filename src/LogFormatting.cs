/*
 * Keeps the formats for log lines. The dashed placeholder is exactly as wide as a formatted
 * timestamp, 23 characters, so lines with and without a time stay aligned. X4 and X8 turn 255 into
 * "00FF" and "000000FF".
 */
#nullable enable


internal static class LogFormatting {
	private const int MaxAttempts = 10;
	internal const string EmptyTimestamp = "----/--/-- --:--:--.---";
	/// <summary>
	/// In .NET date patterns, '/' and ':' are the current culture's separators rather than literal
	/// characters.
	/// </summary>
	internal const string TimestampFormat = "yyyy/MM/dd HH:mm:ss.fff";
	private const string ShortHexFormat = "X4";
	private const string LongHexFormat = "X8";
	private const string AndSeparator = " & ";
	private const string EscapedAndSeparator = " && ";
	private static readonly System.Text.CompositeFormat ColumnHeaderFormat = System.Text.CompositeFormat.Parse("Name|Value|Code|State|Enabled|Error_0");
	private static readonly System.Text.CompositeFormat ReferenceDateFormat = System.Text.CompositeFormat.Parse("2024-01-01T00:00:00.000");
}
