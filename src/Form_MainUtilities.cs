/*
 * Shared constants and Win32 imports: command switches, file extensions, character and text
 * tokens, regex pattern sources, HTTP and log formats, and user32 and shlwapi imports with their
 * window-info structs. Several formats are CompositeFormat values parsed once when their class
 * initializes. Two case-insensitive dictionaries map combined key strings to OR-ed bit masks.
 * AboutForm, the one form here, lists three libraries with license links.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net.Http;
using System.Runtime.InteropServices;
using System;
using System.Text;
using System.Windows.Forms;

/// <summary>
/// Registry path and value name under WinMergeRegistryKey, plus command-line switch strings. Only
/// TextMode and WebpageMode are internal, so those two values are all that other classes see.
/// </summary>
static class CommandLineSwitches
{
    const string WinMergeRegistryKey = "Software\\Thingamahoochie\\WinMerge";
    const string ExecutableValueName = "Executable";
    const string EscapeCloseSwitch = "/e";
    const string WindowTypeSwitch = "/t";
    const string NoRecentSwitch = "/u";
    const string LeftReadOnlySwitch = "/wl";
    const string RightReadOnlySwitch = "/wr";
    const string LeftDescriptionSwitch = "/dl";
    const string RightDescriptionSwitch = "/dr";
    internal const string TextMode = "Text";
    internal const string WebpageMode = "Webpage";
}
static class WebPageConstants
{
    internal const string BlankPageUrl = "about:blank";
    /// <summary>
    /// Returns the root element's markup as a string. The root's outerHTML does not include the
    /// doctype node, which DoctypeHeader, with its trailing newline, can put back in front.
    /// </summary>
    internal const string OuterHtmlScript = "document.documentElement.outerHTML;";
    const string DoctypeHeader = "<!DOCTYPE html>\n";
    const string UnicodeEscapePattern = "\\\\u[0-9a-fA-F]{4}";
    /// <summary>
    /// Verbatim string, so the regex engine reads the \x escapes itself. It matches one character
    /// from 0 to 31, which includes tab (9), line feed (10) and carriage return (13).
    /// </summary>
    const string ControlCharPattern = @"[\x00-\x1F]";
}
static class PenCache
{
    const float PenWidth = 1f;
    /// <summary>
    /// Created once when the class is first used and shared by every caller, so no caller may
    /// dispose it or change its settings.
    /// </summary>
    internal static readonly Pen DefaultPen = new(Color.Gray, PenWidth) { DashStyle = DashStyle.DashDotDot };
}
static class ExplorerConstants
{
    /// <summary>
    /// Two spellings of one program: without the extension, as Process.ProcessName reports names,
    /// and with it, as a file name. WaitMilliseconds is 2,000 ms, two seconds.
    /// </summary>
    const string ExplorerProcessName = "explorer";
    const string ExplorerExecutable = "explorer.exe";
    const int WaitMilliseconds = 2_000;
}
static class FileExtensions
{
    internal const string HtmlExtension = ".html";
    internal const string JsonExtension = ".json";
    internal const string LogExtension = ".log";
    internal const string TextExtension = ".txt";
}
static class DatabaseSettings
{
    /// <summary>
    /// Filled with a path, the format gives a LiteDB connection string; data.liteDB yields
    /// Filename=data.liteDB.
    /// </summary>
    const string DatabaseExtension = ".liteDB";
    const string ConnectionStringFormat = "Filename={0}";
}
static class AsciiChars
{
    /// <summary>
    /// All these control values except Space fall inside ControlCharPattern's 0 to 31 range; Space,
    /// 0x20 or 32, is the first code past it.
    /// </summary>
    internal const char NullChar = (char)0x00;
    internal const char Backspace = (char)0x08;
    internal const char Tab = (char)0x09;
    internal const char LineFeed = (char)0x0A;
    internal const char CarriageReturn = (char)0x0D;
    internal const char Escape = (char)0x1B;
    internal const char Space = (char)0x20;
    internal const char DoubleQuote = '\"';
    internal const char SingleQuote = '\'';
    internal const char OpenParen = '(';
    internal const char CloseParen = ')';
    internal const char Comma = ',';
    internal const char Period = '.';
    /// <summary>
    /// Digit0/Digit9, UpperA/UpperZ and LowerA/LowerZ bound contiguous ASCII runs, so c &gt;=
    /// Digit0 &amp;&amp; c &lt;= Digit9 accepts exactly ten characters. Unlike char.IsDigit or
    /// char.IsLetter, such range checks reject non-ASCII digits and letters.
    /// </summary>
    internal const char Digit0 = '0';
    internal const char Digit9 = '9';
    internal const char Colon = ':';
    internal const char Semicolon = ';';
    internal const char At = '@';
    internal const char UpperA = 'A';
    internal const char UpperZ = 'Z';
    internal const char Backslash = '\\';
    internal const char Underscore = '_';
    internal const char LowerA = 'a';
    internal const char LowerZ = 'z';
    internal const char OpenBrace = '{';
    internal const char CloseBrace = '}';
}
static class NativeMethods
{
    internal const uint StyleNone = 0u;
    internal const int BufferSize2048 = 2048;
    internal const uint MenuCommandFlag = 203u;
    const int Bits32 = 32;
    const int Bits8 = 8;
    const int Bits4 = 4;
    /// <summary>
    /// Single bits that double: 16, 32 (16*2), 64 (16*2*2) and 256 (16*2*2*2*2). They combine with
    /// | and are tested with &amp; without overlapping.
    /// </summary>
    internal const int ExtendedFlag = 16;
    internal const int ModifierMask = 16 * 2;
    internal const int ControlFlagMask = 16 * 2 * 2;
    internal const int RepeatFlag = 16 * 2 * 2 * 2 * 2;
    internal const uint WsBorder = 8388608u;
    /// <summary>
    /// 8388608 + 4194304 = 12582912. The two are distinct bits, so this equals WsBorder |
    /// WsDlgFrame.
    /// </summary>
    internal const uint WsCaption = 8388608u + 4194304u;
    internal const uint WsChild = 1073741824u;
    /// <summary>
    /// Several names here share a value with another: WsChild/WsChildOverlay,
    /// WsMinimize/WsMinimizeAlt, WsMinimizeBox/WsMinimizeBoxAlt, WsTabStop/WsTabStopAlt and
    /// WsSizeBox/WsSizeBoxAlt. OR-ing both of a pair adds no bit, and a mask test cannot tell them
    /// apart.
    /// </summary>
    internal const uint WsChildOverlay = 1073741824u;
    internal const uint WsClipChildren = 33554432u;
    internal const uint WsClipSiblings = 67108864u;
    internal const uint WsDisabled = 134217728u;
    internal const uint WsDlgFrame = 4194304u;
    internal const uint WsMinimizeBox = 131072u;
    internal const uint WsSysMenu = 1048576u;
    internal const uint WsMinimize = 536870912u;
    internal const uint WsMaximize = 16777216u;
    internal const uint WsTabStop = 65536u;
    internal const uint WsMinimizeAlt = 536870912u;
    internal const uint WsMinimizeBoxAlt = 131072u;
    internal const uint WsNone = 0u;
    /// <summary>
    /// 13565952 is WsCaption | WsVScroll | WsSizeBox | WsMinimizeBox | WsTabStop, that is 12582912
    /// + 524288 + 262144 + 131072 + 65536. ExStyleDefault holds the same number.
    /// </summary>
    internal const uint WsStyleDefault = 13565952u;
    internal const uint WsPopup = 2147483648u;
    /// <summary>
    /// 2156396544 is WsPopup (2147483648) plus 8912896, which is WsBorder | WsVScroll (8388608 +
    /// 524288).
    /// </summary>
    internal const uint WsPopupCaption = 2156396544u;
    internal const uint WsSizeBox = 262144u;
    internal const uint WsVScroll = 524288u;
    internal const uint WsTabStopAlt = 65536u;
    internal const uint WsSizeBoxAlt = 262144u;
    internal const uint ExStyleNone = 0u;
    internal const uint ExStyleDefault = 13565952u;
    internal const uint WsVisible = 268435456u;
    internal const uint WsGroup = 2097152u;
    /// <summary>
    /// Keys are whole pipe-joined strings, so order and spacing must match exactly;
    /// SECURITY_ANONYMOUS|SECURITY_SQOS_PRESENT is not found. The initializer calls Add, so a
    /// repeated key, even one differing only in case, throws TypeInitializationException when the
    /// static fields are first used. WsNone is zero and WsMinimizeAlt equals WsMinimize, so the
    /// IMPERSONATION and DELEGATION entries give the same mask as SECURITY_SQOS_PRESENT alone.
    /// </summary>
    internal readonly static Dictionary<string, uint> KeyNames = new(StringComparer.OrdinalIgnoreCase)
    {
        { "SECURITY_SQOS_PRESENT", WsMinimize|WsMaximize },
        { "SECURITY_SQOS_PRESENT|SECURITY_ANONYMOUS", WsMinimize|WsMaximize|WsTabStop },
        { "SECURITY_SQOS_PRESENT|SECURITY_DELEGATION", WsMinimize|WsMaximize|WsMinimizeAlt },
        { "SECURITY_SQOS_PRESENT|SECURITY_IDENTIFICATION", WsMinimize|WsMaximize|WsMinimizeBoxAlt },
        { "SECURITY_SQOS_PRESENT|SECURITY_IMPERSONATION", WsMinimize|WsMaximize|WsNone },
        { "FILE_FLAG_BACKUP_SEMANTICS", WsStyleDefault|WsPopup|WsPopupCaption|WsSizeBox|WsVScroll|WsTabStopAlt|WsSizeBoxAlt },
        { "FILE_FLAG_BACKUP_SEMANTICS|FILE_FLAG_OPEN_REPARSE_POINT", WsStyleDefault|WsPopup|WsPopupCaption|WsSizeBox|WsVScroll|WsTabStopAlt|WsSizeBoxAlt|WsChild|WsChildOverlay|WsClipChildren|WsClipSiblings },
        { "FILE_FLAG_BACKUP_SEMANTICS|FILE_FLAG_OPEN_REPARSE_POINT|FILE_FLAG_SEQUENTIAL_SCAN", WsStyleDefault|WsPopup|WsPopupCaption|WsSizeBox|WsVScroll|WsTabStopAlt|WsSizeBoxAlt|WsChild|WsChildOverlay|WsClipChildren|WsClipSiblings|WsDisabled },
        { "FILE_FLAG_POSIX_SEMANTICS", WsStyleDefault|WsPopup|WsGroup|WsVisible },
        { "FILE_FLAG_POSIX_SEMANTICS|FILE_FLAG_SESSION_AWARE", WsStyleDefault|WsPopup|WsGroup|WsVisible|WsMinimizeBoxAlt|WsMinimizeAlt },
        { "FILE_FLAG_SEQUENTIAL_SCAN", WsStyleDefault|WsPopup|WsGroup|WsVisible|WsMinimizeBoxAlt|WsMinimizeAlt|WsDlgFrame },
        { "FILE_FLAG_SESSION_AWARE", WsStyleDefault|WsPopup|WsGroup|WsVisible|WsMinimizeBoxAlt|WsMinimizeAlt|WsDlgFrame|WsMinimizeBox },
        { "FILE_FLAG_BACKUP_SEMANTICS|FILE_FLAG_POSIX_SEMANTICS", WsStyleDefault|WsPopup|WsGroup|WsVisible|WsPopupCaption|WsSizeBox|WsVScroll|WsTabStopAlt|WsSizeBoxAlt }
    };
    internal const uint HitTestFlag = 16u;
    internal const uint SwpNoSize = 262144u;
    internal const uint SwpNoActivate = 512u;
    internal const uint WsExTopmost = 33554432u;
    internal const uint SwpShowWindow = 1024u;
    internal const uint SwpNoZOrder = 65536u;
    internal const uint CmdShow = 1u;
    internal const uint SwpDrawFrame = 524288u;
    internal const uint SwpNoOwnerZOrder = 4194304u;
    internal const uint SwpNone = 0u;
    internal const uint SwpFrameChanged = 16384u;
    internal const uint SwpNoneAlt = 0u;
    internal const uint SwpShowFlag = 64u;
    internal const uint SwpHideWindow = 134217728u;
    internal const uint SwpNoCopyBits = 1048576u;
    internal const uint SwpNoRedraw = 4u;
    internal const uint SwpNoSendChanging = 2097152u;
    /// <summary>
    /// 512 + 256 = 768, the same bits as SwpNoActivate | SwpNoLayout. WmAppCommand below is 8 + 128
    /// + 256 = 392, that is SwpHideFlag | SwpNoSendFlag | SwpNoLayout.
    /// </summary>
    internal const uint SwpNoReposition = 512u + 256u;
    internal const uint WmAppCommand = 8u + 128u + 256u;
    internal const uint SwpDeferErase = 4096u;
    internal const uint HwndNone = 0u;
    internal const uint SwpAsyncWindowPos = 8192u;
    internal const uint SwpNoOwnerZOrderAlt = 131072u;
    internal const uint SwpNoSendFlag = 128u;
    internal const uint SwpHideFlag = 8u;
    internal const uint SwpFrameFlag = 32u;
    internal const uint SwpNoLayout = 256u;
    /// <summary>
    /// Keys are W or F, then +-joined letters in the fixed order A, C, N, S, T. W covers all 32
    /// subsets of those five letters, F all 16 subsets of C, N, S, T, and only W entries include
    /// CmdShow. So W is 1, W+N is 1 | 4194304 | 512 = 4194817, and F+T is 524288 | 65536 = 589824.
    /// The bits depend on the whole key: W+N has SwpNoOwnerZOrder but W+C+N does not. Lookups
    /// ignore case but not order, so W+N+A is absent.
    /// </summary>
    internal readonly static Dictionary<string, uint> ClipboardFormats = new(StringComparer.OrdinalIgnoreCase)
    {
        { "W", CmdShow|SwpNoneAlt|HwndNone },
        { "W+A", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame },
        { "W+C", CmdShow|SwpNoneAlt|HwndNone|SwpNoSize|SwpShowWindow },
        { "W+N", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpNoActivate },
        { "W+S", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpNoOwnerZOrderAlt },
        { "W+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpNoZOrder },
        { "W+A+C", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame|SwpNoSize|SwpShowWindow },
        { "W+A+N", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame|SwpNoActivate },
        { "W+C+N", CmdShow|SwpNoneAlt|HwndNone|SwpNoSize|SwpShowWindow|SwpNoActivate },
        { "W+A+S", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame|SwpNoOwnerZOrderAlt },
        { "W+A+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame|SwpNoZOrder },
        { "W+C+S", CmdShow|SwpNoneAlt|HwndNone|SwpNoSize|SwpShowWindow|SwpNoOwnerZOrderAlt },
        { "W+C+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoSize|SwpShowWindow|SwpNoZOrder },
        { "W+N+S", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpNoActivate|SwpNoOwnerZOrderAlt },
        { "W+N+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpNoActivate|SwpNoZOrder },
        { "W+S+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpNoOwnerZOrderAlt|SwpNoZOrder },
        { "W+A+C+N", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame|SwpNoSize|SwpShowWindow|SwpNoActivate },
        { "W+A+C+S", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame|SwpNoSize|SwpShowWindow|SwpNoOwnerZOrderAlt },
        { "W+A+C+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame|SwpNoSize|SwpShowWindow|SwpNoZOrder },
        { "W+A+N+S", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame|SwpNoActivate|SwpNoOwnerZOrderAlt },
        { "W+A+N+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame|SwpNoActivate|SwpNoZOrder },
        { "W+A+S+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame|SwpNoOwnerZOrderAlt|SwpNoZOrder },
        { "W+C+N+S", CmdShow|SwpNoneAlt|HwndNone|SwpNoSize|SwpShowWindow|SwpNoActivate|SwpNoOwnerZOrderAlt },
        { "W+C+N+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoSize|SwpShowWindow|SwpNoActivate|SwpNoZOrder },
        { "W+C+S+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoSize|SwpShowWindow|SwpNoOwnerZOrderAlt|SwpNoZOrder },
        { "W+N+S+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpNoActivate|SwpNoOwnerZOrderAlt|SwpNoZOrder },
        { "W+A+C+N+S", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame|SwpNoSize|SwpShowWindow|SwpNoActivate|SwpNoOwnerZOrderAlt },
        { "W+A+C+N+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame|SwpNoSize|SwpShowWindow|SwpNoActivate|SwpNoZOrder },
        { "W+A+C+S+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame|SwpNoSize|SwpShowWindow|SwpNoOwnerZOrderAlt|SwpNoZOrder },
        { "W+A+N+S+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame|SwpNoActivate|SwpNoOwnerZOrderAlt|SwpNoZOrder },
        { "W+C+N+S+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoSize|SwpShowWindow|SwpNoActivate|SwpNoOwnerZOrderAlt|SwpNoZOrder },
        { "W+A+C+N+S+T", CmdShow|SwpNoneAlt|HwndNone|SwpNoOwnerZOrder|SwpDrawFrame|SwpNoSize|SwpShowWindow|SwpNoActivate|SwpNoOwnerZOrderAlt|SwpNoZOrder },

        { "F", SwpDrawFrame },
        { "F+C", SwpDrawFrame|SwpNoSize|SwpShowWindow },
        { "F+N", SwpDrawFrame|SwpNoActivate },
        { "F+S", SwpDrawFrame|SwpNoOwnerZOrderAlt },
        { "F+T", SwpDrawFrame|SwpNoZOrder },
        { "F+C+N", SwpDrawFrame|SwpNoSize|SwpShowWindow|SwpNoActivate },
        { "F+C+S", SwpDrawFrame|SwpNoSize|SwpShowWindow|SwpNoOwnerZOrderAlt },
        { "F+C+T", SwpDrawFrame|SwpNoSize|SwpShowWindow|SwpNoZOrder },
        { "F+N+S", SwpDrawFrame|SwpNoActivate|SwpNoOwnerZOrderAlt },
        { "F+N+T", SwpDrawFrame|SwpNoActivate|SwpNoZOrder },
        { "F+S+T", SwpDrawFrame|SwpNoOwnerZOrderAlt|SwpNoZOrder },
        { "F+C+N+S", SwpDrawFrame|SwpNoSize|SwpShowWindow|SwpNoActivate|SwpNoOwnerZOrderAlt },
        { "F+C+N+T", SwpDrawFrame|SwpNoSize|SwpShowWindow|SwpNoActivate|SwpNoZOrder },
        { "F+C+S+T", SwpDrawFrame|SwpNoSize|SwpShowWindow|SwpNoOwnerZOrderAlt|SwpNoZOrder },
        { "F+N+S+T", SwpDrawFrame|SwpNoActivate|SwpNoOwnerZOrderAlt|SwpNoZOrder },
        { "F+C+N+S+T", SwpDrawFrame|SwpNoSize|SwpShowWindow|SwpNoActivate|SwpNoOwnerZOrderAlt|SwpNoZOrder }
    };
    /// <summary>
    /// Paired values repeat here: SwpEnableRedraw equals SwpFrameChanged, SwpIgnoreWindow equals
    /// SwpAsyncWindowPos, HwndTop equals HwndBottom (32), and VkCtrlCode equals VkMenuCode (512).
    /// Comparisons on these values cannot separate the names.
    /// </summary>
    internal const uint SwpEnableRedraw = 16384u;
    internal const uint SwpIgnoreWindow = 8192u;
    internal const uint HwndTop = 32u;
    internal const uint HwndBottom = 32u;
    internal const uint HwndTopMost = 128u;
    internal const uint HwndNoTopMost = 16u;
    internal const uint VkShiftCode = 256u;
    internal const uint ShowFlagTwo = 2u;
    internal const uint VkCtrlCode = 512u;
    internal const uint VkAltCode = 8u;
    internal const uint VkMenuCode = 512u;
    internal const uint VkWinCode = 1024u;
    internal const uint VkLeftCode = 1u;
    internal const uint VkRightCode = 4u;
    internal const uint VkEscapeCode = 64u;
    /// <summary>
    /// ExactSpelling makes the runtime bind the written entry name only, as with SendMessageW
    /// below, and the search-path attribute loads each DLL from System32. This call returns nonzero
    /// when the window came to the foreground.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern int SetForegroundWindow(nint hWnd);
    /// <summary>
    /// Takes pointers, so callers need an unsafe context and fixed buffers. outputBuffLength counts
    /// characters, and the result is an HRESULT where zero means success.
    /// </summary>
    [DllImport("shlwapi.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern unsafe uint SHLoadIndirectString(ushort* sourceString, char* outputString, uint outputBuffLength, nint indirectString);
    [DllImport("user32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern int SendMessageW(nint hWnd, uint Msg, nint wParam, nint lParam);
    [DllImport("user32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern unsafe int GetWindowInfo(nint hWnd, WindowInfo* pWindowInfo);
    [DllImport("user32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern int SetWindowPos(nint hWnd, nint hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);
    /// <summary>
    /// IsZoomed is nonzero for a maximized window and IsIconic for a minimized one; both return
    /// zero for a window in the normal state.
    /// </summary>
    [DllImport("user32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern int IsZoomed(nint hWnd);
    [DllImport("user32.dll", CharSet = CharSet.Unicode, ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern int IsIconic(nint hWnd);
    /// <summary>
    /// Structs default to sequential layout, so field order fixes the native layout: 4 + 16 + 16 +
    /// 5 × 4 + 2 × 2 = 60 bytes. Reordering or retyping a field shifts every later one against the
    /// bytes GetWindowInfo writes.
    /// </summary>
    internal readonly struct WindowInfo
    {
        internal readonly uint StructSize;
        internal readonly NativeRect WindowBounds;
        internal readonly NativeRect ClientBounds;
        internal readonly uint WindowStyle;
        internal readonly uint ExtendedStyle;
        internal readonly uint WindowStatus;
        internal readonly uint BorderWidth;
        internal readonly uint BorderHeight;
        internal readonly ushort WindowType;
        internal readonly ushort CreatorVersion;
    }
    /// <summary>
    /// Width is Right − Left, so Left 100 and Right 500 give 400.
    /// </summary>
    internal readonly struct NativeRect
    {
        internal readonly int Left;
        internal readonly int Top;
        internal readonly int Right;
        internal readonly int Bottom;
    }
}
static class IndexConstants
{
    /// <summary>
    /// InvalidIndex and NoIndex are both −1, which WinForms list controls report as SelectedIndex
    /// when nothing is selected.
    /// </summary>
    internal const int ScrollNone = 0;
    internal const int ScrollLineNone = 0;
    internal const int DefaultIndex = 0;
    internal const int InvalidIndex = -1;
    internal const int NoIndex = -1;
    internal const int FirstIndex = 0;
}
static class CurlRunner
{
    const string CurlExecutable = "curl.exe";
    const string CurlVersion = "8.11.1";
    /// <summary>
    /// The interpolation inserts CurlVersion twice before parsing, so the format has no
    /// placeholders and formatting it yields that fixed text.
    /// </summary>
    static readonly CompositeFormat CurlDownloadUrlFormat = CompositeFormat.Parse($"https://curl.se/windows/dl-{CurlVersion}/curl-{CurlVersion}-win64-mingw.zip");
}
static class HttpConstants
{
    /// <summary>
    /// Suffix and prefix strings such as these let a test see application/ld+json or text/html as
    /// text-like.
    /// </summary>
    const string JsonSuffix = "+json";
    const string XmlSuffix = "+xml";
    const string TextMediaPrefix = "text/";
    const string HttpsScheme = "https://";
    const string HttpScheme = "http://";
    const string HtmlLineBreak = "<br />";
    const double TimeoutSeconds = 30d;
    /// <summary>
    /// In the interpolated string {{0}} becomes a literal {0}, so each parsed format keeps three
    /// holes: two path segments after the host, then the tag. Formatting with fewer than three
    /// arguments throws FormatException.
    /// </summary>
    static readonly CompositeFormat GitHubArchiveUrlFormat = CompositeFormat.Parse($"{HttpsScheme}github.com/{{0}}/{{1}}/archive/refs/tags/{{2}}.zip");
    static readonly CompositeFormat GitHubCodeloadUrlFormat = CompositeFormat.Parse($"{HttpsScheme}codeload.github.com/{{0}}/{{1}}/legacy.zip/refs/tags/{{2}}");
    /// <summary>
    /// Matches a line of only spaces and tabs plus its newline. With RegexOptions.Multiline, ^
    /// anchors every line, so removing matches turns a\n  \nb into a\nb. A blank last line with no
    /// newline is not matched.
    /// </summary>
    const string BlankLinePattern = @"^[ \t]*\r?\n";
    const string LeadingWhitespacePattern = @"^[ \t]+";
    /// <summary>
    /// $ matches before \n but not before \r, so blanks ahead of a CRLF line end are left unless
    /// the \r is dealt with first.
    /// </summary>
    const string TrailingWhitespacePattern = @"[ \t]+$";
    /// <summary>
    /// Letters, digits, underscore and hyphen cover utf-8, Shift_JIS or windows-1252. Any other
    /// character stops the name, and the closing-quote group then fails.
    /// </summary>
    const string CharsetNamePattern = @"[a-zA-Z0-9_-]+";
    /// <summary>
    /// Three groups: the text through charset=, the name, and the closing quote with &gt;. For
    /// content="text/html; charset=Shift_JIS", group 2 is Shift_JIS, so a replacement can rewrite
    /// just that group. Attribute order, double quotes and a plain &gt; are required, so a
    /// self-closing /&gt; does not match.
    /// </summary>
    const string HttpEquivCharsetPattern = $"(<meta\\s+http-equiv=\"Content-Type\"\\s+content=\"(?:[^\"]+;\\s*)?charset=)({CharsetNamePattern})(\"\\s*>)";
    const string MetaCharsetPattern = $"(<meta\\s+charset=\")({CharsetNamePattern})(\"\\s*>)";
    /// <summary>
    /// Groups are numbered left to right across both alternatives, six in all. A &lt;meta
    /// charset="utf-8"&gt; match leaves groups 1 to 3 unmatched and puts the name in group 5.
    /// </summary>
    const string CharsetMetaPattern = HttpEquivCharsetPattern + "|" + MetaCharsetPattern;
}
sealed class AboutForm : Form
{
    const string AngleSharpVersion = "1.3.0";
    /// <summary>
    /// Each license link embeds its version constant at compile time, so changing a version string
    /// moves its link in step.
    /// </summary>
    const string AngleSharpLicenseUrl = $"https://github.com/AngleSharp/AngleSharp/blob/{AngleSharpVersion}/LICENSE";
    const string LiteDbVersion = "5.0.21";
    const string LiteDbLicenseUrl = $"https://github.com/litedb-org/LiteDB/blob/v{LiteDbVersion}/LICENSE";
    const string WebView2Version = "1.0.2792.45";
    const string WebView2LicenseUrl = $"https://www.nuget.org/packages/Microsoft.Web.WebView2/{WebView2Version}/license";
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel layoutPanel;
    private System.Windows.Forms.Label infoLabel1;
    private System.Windows.Forms.Label infoLabel2;
    private System.Windows.Forms.Label infoLabel3;
    private System.Windows.Forms.Label infoLabel4;
    private System.Windows.Forms.Label infoLabel5;
    private System.Windows.Forms.Label infoLabel6;
    private System.Windows.Forms.PictureBox angleSharpPictureBox;
    private System.Windows.Forms.Label angleSharpNameLabel;
    private System.Windows.Forms.Label angleSharpVersionLabel;
    private System.Windows.Forms.LinkLabel angleSharpLicenseLinkLabel;
    private System.Windows.Forms.PictureBox liteDbPictureBox;
    private System.Windows.Forms.Label liteDbNameLabel;
    private System.Windows.Forms.Label liteDbVersionLabel;
    private System.Windows.Forms.LinkLabel liteDbLicenseLinkLabel;
    private System.Windows.Forms.PictureBox webView2PictureBox;
    private System.Windows.Forms.Label webView2NameLabel;
    private System.Windows.Forms.Label webView2VersionLabel;
    private System.Windows.Forms.LinkLabel webView2LicenseLinkLabel;
    private FieldEditor closeField;
}
static class LogFormatting
{
    const int LogLimit = 10;
    /// <summary>
    /// Both are 23 characters wide, so an empty timestamp lines up with a real one. In a custom
    /// format / and : are culture separators, so a culture with other separators prints different
    /// characters.
    /// </summary>
    const string EmptyTimestamp = "----/--/-- --:--:--.---";
    const string TimestampFormat = "yyyy/MM/dd HH:mm:ss.fff";
    /// <summary>
    /// Uppercase hex padded to width: 255 gives 00FF with X4 and 000000FF with X8. A negative int
    /// prints its two's-complement bits, so −1 with X8 gives FFFFFFFF.
    /// </summary>
    const string Hex4Format = "X4";
    const string Hex8Format = "X8";
    const string AmpersandSeparator = " & ";
    const string DoubleAmpersandSeparator = " && ";
    /// <summary>
    /// Takes three arguments: ("a", "b", "text") gives [a - b] text, and fewer than three throws
    /// FormatException.
    /// </summary>
    static readonly CompositeFormat LogLineFormat = CompositeFormat.Parse("[{0} - {1}] {2}");
}
static class TextTokens
{
    internal const string EmptyString = "";
    internal const string SpaceString = " ";
    internal const string TabString = "\t";
    internal const string NewLineString = "\n";
    internal const string CrLfString = "\r\n";
    internal const string DashSeparator = " - ";
    internal const string CheckedBox = "☑";
    internal const string UncheckedBox = "☐";
}
static class RegexFragments
{
    /// <summary>
    /// Without RegexOptions.Singleline, . skips \n, so the lazy run stops at a line end. The \s
    /// patterns cross newlines, while the [ \t] ones stay within a line.
    /// </summary>
    internal const string LazyAnyPattern = @".*?";
    internal const string OptionalWhitespacePattern = @"\s*";
    internal const string WhitespacePattern = @"\s+";
    internal const string OptionalSpacePattern = @"[ \t]*";
    internal const string SpacePattern = @"[ \t]+";
    /// <summary>
    /// Matches ASCII digits only, unlike \d, which in .NET also matches other Unicode decimal
    /// digits.
    /// </summary>
    internal const string DigitsPattern = @"[0-9]+";
}
