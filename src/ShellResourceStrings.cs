/*
 * Holds UI text for shell commands and settings, either as plain English strings or as Windows
 * indirect resource references. The references are joined into the form
 * "@%SystemRoot%\system32\<dll>,-<id>", which Windows resolves to a localized string from that
 * DLL's string table. Name templates use a %s placeholder for the item name, and numbered copies
 * and shortcuts start counting at 2.
 */
using System.Text;

internal static class ShellResourceStrings
{
    private const string UnknownText = @"Unknown";
    private const string OkText = @"OK";
    private const string CancelText = @"Cancel";
    private const string DefaultText = @"default";
    private const string DefaultsText = DefaultText + @"s";
    private const string NavigationPaneText = @"Navigation pane";
    private const string ShowAllFoldersText = @"Show all folders";
    private const string FilesAndFoldersText = @"Files and Folders";
    private const string ShowHideText = @"Show/hide";
    private const string ApplyText = @"Apply";

    private const string RestartText = @"Restart";
    private const string SignOutText = @"Sign out";
    private const string BackText = @"Back";

    /// <summary>
    /// %s is a printf-style placeholder, not a .NET composite {0} item, so String.Format will not
    /// fill it.
    /// </summary>
    private const string CopyNameFormat = @"%s - Copy";

    private const string NewNameFormat = @"New %s";

    private const string ShortcutNameFormat = @"%s - Shortcut ().lnk";

    private const string SystemPropertiesText = @"System properties";

    /// <summary>
    /// The leading @ marks an indirect string; %SystemRoot% stays unexpanded in the text.
    /// </summary>
    private const string System32ResourcePrefix = @"@%SystemRoot%\system32\";

    private const string Shell32ResourcePrefix = System32ResourcePrefix + @"shell32.dll,";

    private const string PropsysResourcePrefix = System32ResourcePrefix + @"propsys.dll,";

    private const string ThemeCplResourcePrefix = System32ResourcePrefix + @"ThemeCPL.dll,";

    /// <summary>
    /// Example: the prefix plus "-" plus "38324" gives @%SystemRoot%\system32\shell32.dll,-38324,
    /// where the minus sign makes the number a resource ID rather than an index.
    /// </summary>
    private const string Shell32String38324 = Shell32ResourcePrefix + "-38324";
    private const string Shell32String9752 = Shell32ResourcePrefix + "-9752";
    private const string Shell32String9751 = Shell32ResourcePrefix + "-9751";
    private const string Shell32String25116 = Shell32ResourcePrefix + "-25116";

    private const string Shell32String25116Second = Shell32ResourcePrefix + "-25116";

    /// <summary>
    /// Numbering of duplicate names starts at 2, which leaves the plain unnumbered name as the
    /// first one.
    /// </summary>
    private const int FirstDuplicateNumber = 2;
    private const int FirstShortcutNumber = FirstDuplicateNumber;

    /// <summary>
    /// Evaluates to 2 - 1 = 1, and it follows FirstDuplicateNumber if that constant changes.
    /// </summary>
    private const int FirstNumberOffset = FirstDuplicateNumber - 1;

    private const string Shell32String31421 = Shell32ResourcePrefix + "-31421";

    private const string Shell32String37584 = Shell32ResourcePrefix + "-37584";

    private const string Shell32String30498 = Shell32ResourcePrefix + "-30498";

    private const string PropsysString41027 = PropsysResourcePrefix + "-41027";
    private const string ThemeCplString1190 = ThemeCplResourcePrefix + "-1190";
    private const string Shell32String33281 = Shell32ResourcePrefix + "-33281";
    private const string Shell32String51523 = Shell32ResourcePrefix + "-51523";
    private const string Shell32String49858 = Shell32ResourcePrefix + "-49858";
    private const string Shell32String4178 = Shell32ResourcePrefix + "-4178";
    private const string Shell32String30316 = Shell32ResourcePrefix + "-30316";

    private const string Shell32String4154 = Shell32ResourcePrefix + "-4154";
    private const string Shell32String31294 = Shell32ResourcePrefix + "-31294";

    /// <summary>
    /// A CompositeFormat holds a format string that has already been parsed, so repeated
    /// String.Format calls do not parse it again.
    /// </summary>
    private static readonly CompositeFormat PrimaryFormat;
    private static readonly CompositeFormat SecondaryFormat;
}
