/*
 * Lists file extensions, each with its leading dot and in lower case, so exact-case comparisons
 * will not match ".EXE".
 */
#nullable enable

internal static class FileExtensions {
	internal const string ExeExtension = ".exe";
	internal const string HtmlExtension = ".html";
	internal const string JsonExtension = ".json";
	internal const string LnkExtension = ".lnk";
	internal const string LogExtension = ".log";
	internal const string TextExtension = ".txt";
	internal const string UrlExtension = ".url";
}
