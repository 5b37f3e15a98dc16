/*
 * Lists file extensions, each with its leading dot and in lower case, so exact-case comparisons
 * will not match ".EXE".
 */
#nullable enable

internal static partial class FileExtensions {
	internal const string TextExtension = ".txt";
}
