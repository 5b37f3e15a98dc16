/*
 * Keeps shell-related strings: plain English labels, file-name templates with a %s placeholder,
 * and @path,-id references into shell32, propsys and ThemeCPL, in the form SHLoadIndirectString
 * accepts. Two composite formats and three small integers complete it, and every member is
 * private, so only this class reads them.
 */
using System.Text;


// 자주 사용되는 시스템 상수 정의
internal static class ShellStrings {
    // 기본값 상수들
    private const string UnknownText = "Unknown";
    private const string OkText = "OK";
    private const string CancelText = "Cancel";
    private const string DefaultText = "default";
    private const string DefaultsText = "defaults";
    
    // UI 요소 상수들
    private const string NavigationPaneText = "Navigation pane";
    private const string ShowAllFoldersText = "Show all folders";
    private const string FilesAndFoldersText = "Files and Folders";
    private const string ShowHideText = "Show/hide";
    private const string ApplyText = "Apply";
    private const string RestartText = "Restart";
    private const string SignOutText = "Sign out";
    private const string BackText = "Back";
    
    // 파일 및 폴더 이름 상수들
    private const string CopyNameFormat = "%s - Copy";
    /// <summary>
    /// %s is a C-style placeholder, not a .NET {0} slot, so string.Format leaves it alone and it
    /// must be replaced directly; Report gives Report - Copy and New Report.
    /// </summary>
    private const string NewNameFormat = "New %s";
    /// <summary>
    /// Keeps a literal () before .lnk, so Notes yields Notes - Shortcut ().lnk.
    /// </summary>
    private const string ShortcutNameFormat = "%s - Shortcut ().lnk";
    private const string SystemPropertiesText = "System properties";
    
    // 시스템 경로 상수들
    private const string System32Prefix = "@%SystemRoot%\\system32\\";
    /// <summary>
    /// The DLL prefixes end in a comma, so appending an id completes a reference, as in
    /// Shell32Prefix + "-9752" equals Shell32Resource9752; System32Prefix ends in a backslash and
    /// takes a file name instead.
    /// </summary>
    private const string Shell32Prefix = "@%SystemRoot%\\system32\\shell32.dll,";
    private const string PropsysPrefix = "@%SystemRoot%\\system32\\propsys.dll,";
    private const string ThemeCplPrefix = "@%SystemRoot%\\system32\\ThemeCPL.dll,";
    /// <summary>
    /// The minus sign before the number marks a resource id rather than an index.
    /// </summary>
    private const string Shell32Resource38324 = "@%SystemRoot%\\system32\\shell32.dll,-38324";
    private const string Shell32Resource9752 = "@%SystemRoot%\\system32\\shell32.dll,-9752";
    private const string Shell32Resource9751 = "@%SystemRoot%\\system32\\shell32.dll,-9751";
    /// <summary>
    /// Shell32Resource25116A and Shell32Resource25116B hold the same string and resolve to the same
    /// text.
    /// </summary>
    private const string Shell32Resource25116A = "@%SystemRoot%\\system32\\shell32.dll,-25116";
    private const string Shell32Resource25116B = "@%SystemRoot%\\system32\\shell32.dll,-25116";
    
    /// <summary>
    /// ValueTwoA and ValueTwoB are both 2 under separate names, so changing one leaves the other as
    /// it is.
    /// </summary>
    private const int ValueTwoA = 2;
    
    private const int ValueTwoB = 2;
    
    private const int ValueOne = 1;
    
    // 시스템 경로 상수들
    private const string Shell32Resource31421 = "@%SystemRoot%\\system32\\shell32.dll,-31421";
    private const string Shell32Resource37584 = "@%SystemRoot%\\system32\\shell32.dll,-37584";
    private const string Shell32Resource30498 = "@%SystemRoot%\\system32\\shell32.dll,-30498";
    private const string PropsysResource41027 = "@%SystemRoot%\\system32\\propsys.dll,-41027";
    private const string ThemeCplResource1190 = "@%SystemRoot%\\system32\\ThemeCPL.dll,-1190";
    private const string Shell32Resource33281 = "@%SystemRoot%\\system32\\shell32.dll,-33281";
    private const string Shell32Resource51523 = "@%SystemRoot%\\system32\\shell32.dll,-51523";
    private const string Shell32Resource49858 = "@%SystemRoot%\\system32\\shell32.dll,-49858";
    private const string Shell32Resource4178 = "@%SystemRoot%\\system32\\shell32.dll,-4178";
    private const string Shell32Resource30316 = "@%SystemRoot%\\system32\\shell32.dll,-30316";
    private const string Shell32Resource4154 = "@%SystemRoot%\\system32\\shell32.dll,-4154";
    private const string Shell32Resource31294 = "@%SystemRoot%\\system32\\shell32.dll,-31294";
    
    /// <summary>
    /// A CompositeFormat keeps its format string parsed, so string.Format with it does not parse
    /// again on each call; too few arguments for its placeholders throw FormatException.
    /// </summary>
    private static readonly CompositeFormat firstFormat;
    private static readonly CompositeFormat secondFormat;
}
