internal static partial class FileExtensions
{
    // 확장자 상수
    internal const string ExeExtension = ".exe";
    /// <summary>
    /// Each extension keeps its leading dot, so it can be appended to a base name or compared
    /// directly with Path.GetExtension results.
    /// </summary>
    internal const string HtmlExtension = ".html";
    internal const string JsonExtension = ".json";
    internal const string LnkExtension = ".lnk";
    internal const string LogExtension = ".log";
    internal const string TxtExtension = ".txt";
    internal const string UrlExtension = ".url";
}
