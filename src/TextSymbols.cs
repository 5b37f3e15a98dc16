/// <summary>
/// Shared text pieces: empty, space, tab, LF, CRLF and a dash separator, plus ballot-box symbols
/// for checked and unchecked.
/// </summary>
internal static class TextSymbols
{
    // 문자열 상수
    internal const string EmptyText = "";
    internal const string SpaceText = " ";
    internal const string TabText = "\t";
    internal const string NewLineText = "\n";
    internal const string CrLfText = "\r\n";
    internal const string SeparatorText = " - ";
    
    // 유니코드 체크 상수
    internal const string CheckedSymbol = "☑";
    internal const string UncheckedSymbol = "☐";
}
