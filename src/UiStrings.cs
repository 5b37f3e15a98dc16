/*
 * Holds plain English labels, printf-style name templates, and indirect resource references of the
 * form "@path,-id" into shell32, propsys and ThemeCPL. These references are the kind of source
 * string SHLoadIndirectString in NativeMethods resolves: %SystemRoot% expands to the Windows
 * folder, and the text after the comma is a negative resource id. The prefix constants hold the
 * same leading text without an id, so appending "-9752" to Shell32ResourcePrefix gives exactly
 * Shell32String9752.
 */
#nullable enable

internal static class UiStrings {
	private const string UnknownText = "Unknown";
	private const string OkText = "OK";
	private const string CancelText = "Cancel";
	private const string DefaultText = "default";
	private const string DefaultsText = "defaults";
	private const string NavigationPaneText = "Navigation pane";
	private const string ShowAllFoldersText = "Show all folders";
	private const string FilesAndFoldersText = "Files and Folders";
	private const string ShowHideText = "Show/hide";
	private const string ApplyText = "Apply";
	private const string RestartText = "Restart";
	private const string SignOutText = "Sign out";
	private const string BackText = "Back";
	/// <summary>
	/// %s is not .NET composite formatting, and string.Format leaves it as it is. It has to be
	/// filled by a text replace or by code that handles printf-style markers.
	/// </summary>
	private const string CopyNameFormat = "%s - Copy";
	private const string NewNameFormat = "New %s";
	/// <summary>
	/// "()" is part of the template: replacing %s with "Notes" gives "Notes - Shortcut ().lnk".
	/// </summary>
	private const string ShortcutNameFormat = "%s - Shortcut ().lnk";
	private const string SystemPropertiesText = "System properties";
	/// <summary>
	/// This prefix ends at the folder, so a file name and ",-id" still have to follow. The three
	/// DLL-specific prefixes below already end with the comma.
	/// </summary>
	private const string System32ResourcePrefix = "@%SystemRoot%\\system32\\";
	private const string Shell32ResourcePrefix = "@%SystemRoot%\\system32\\shell32.dll,";
	private const string PropsysResourcePrefix = "@%SystemRoot%\\system32\\propsys.dll,";
	private const string ThemeCplResourcePrefix = "@%SystemRoot%\\system32\\ThemeCPL.dll,";
	private const string Shell32String38324 = "@%SystemRoot%\\system32\\shell32.dll,-38324";
	private const string Shell32String9752 = "@%SystemRoot%\\system32\\shell32.dll,-9752";
	private const string Shell32String9751 = "@%SystemRoot%\\system32\\shell32.dll,-9751";
	private const string Shell32String25116 = "@%SystemRoot%\\system32\\shell32.dll,-25116";
	/// <summary>
	/// Holds exactly the same text as Shell32String25116, so both resolve to the same resource.
	/// </summary>
	private const string Shell32String25116Alias = "@%SystemRoot%\\system32\\shell32.dll,-25116";
	private const int ResourceCountPrimary = 2;
	private const int ResourceCountSecondary = 2;
	private const int ResourceCountMinimum = 1;
	private const string Shell32String31421 = "@%SystemRoot%\\system32\\shell32.dll,-31421";
	private const string Shell32String37584 = "@%SystemRoot%\\system32\\shell32.dll,-37584";
	private const string Shell32String30498 = "@%SystemRoot%\\system32\\shell32.dll,-30498";
	private const string PropsysString41027 = "@%SystemRoot%\\system32\\propsys.dll,-41027";
	private const string ThemeCplString1190 = "@%SystemRoot%\\system32\\ThemeCPL.dll,-1190";
	private const string Shell32String33281 = "@%SystemRoot%\\system32\\shell32.dll,-33281";
	private const string Shell32String51523 = "@%SystemRoot%\\system32\\shell32.dll,-51523";
	private const string Shell32String49858 = "@%SystemRoot%\\system32\\shell32.dll,-49858";
	private const string Shell32String4178 = "@%SystemRoot%\\system32\\shell32.dll,-4178";
	private const string Shell32String30316 = "@%SystemRoot%\\system32\\shell32.dll,-30316";
	private const string Shell32String4154 = "@%SystemRoot%\\system32\\shell32.dll,-4154";
	private const string Shell32String31294 = "@%SystemRoot%\\system32\\shell32.dll,-31294";
	/// <summary>
	/// The text has no {n} holes, so the parsed format needs no arguments and produces this text
	/// unchanged.
	/// </summary>
	private static readonly System.Text.CompositeFormat DateGroupFormat = System.Text.CompositeFormat.Parse("Windows.Storage.StorageFolder|TodayYesterday");
	/// <summary>
	/// Read as a date pattern, 'ff' keeps two truncated fraction digits: 13:05:09.507 prints as
	/// 13:05:09.50.
	/// </summary>
	private static readonly System.Text.CompositeFormat TimeFormat = System.Text.CompositeFormat.Parse("{0:HH:mm:ss.ff}");
}
