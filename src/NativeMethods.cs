/*
 * Holds the Win32 flag values and native entry points the tool uses to handle windows. The extern
 * methods cover finding the foreground window and neighbouring windows, placing and showing
 * windows, checking for maximised or minimised state, global atoms, hotkeys, taskbar flashing and
 * loading indirect resource strings. They call user32, kernel32 and shlwapi directly. The three
 * structs copy the native layouts field for field, so pointers to them can be passed to those
 * calls. The two static dictionaries are process-wide mutable state that every caller shares.
 */
#nullable enable
#pragma warning disable IDE1006

using System.Runtime.InteropServices;

internal static class NativeMethods {
	internal const uint ShowNormal = 5;

	internal const uint ShowMinimized = 6;

	/// <summary>
	/// RelationFirst through RelationOwner are the GetWindow command values 0 to 4: first, last,
	/// next and previous window in z-order, then the owner window.
	/// </summary>
	internal const uint RelationFirst = 0;

	internal const uint RelationLast = 1;

	internal const uint RelationNext = 2;

	internal const uint RelationPrevious = 3;

	internal const uint RelationOwner = 4;

	internal const uint NoFlags = 0;

	internal const int MaxPathBuffer = 2048;

	internal const uint SpecialCode203 = 203;

	private const int SpacingLarge = 32;

	private const int SpacingSmall = 8;

	private const int SpacingTiny = 4;

	internal const int PaddingMedium = 16;

	internal const int PaddingLarge = 32;

	internal const int IconSizeSmall = 64;

	internal const int IconSizeLarge = 256;

	internal const int MaxDialogWidth = 786;

	internal const uint StyleVisible = 0x1;

	internal const uint StyleDisabled = 0x2;

	internal const uint StyleBorder = 0x4;

	internal const uint StyleCaption = 0x8;

	/// <summary>
	/// ORing two one-bit flags gives 0x3. The next three combinations give 0x5, 0x6 and 0x7.
	/// </summary>
	internal const uint StyleMinimizeBox = StyleVisible | StyleDisabled;

	internal const uint StyleMaximizeBox = StyleVisible | StyleBorder;

	internal const uint StyleSysMenu = StyleDisabled | StyleBorder;

	internal const uint StyleThickFrame = StyleVisible | StyleDisabled | StyleBorder;

	internal const uint ShowHidden = 0;

	internal const uint ShowActivate = 1;

	internal const uint ShowMinNoActivate = 2;

	internal const uint ShowNoActivate = 3;

	internal const uint ShowDefault = 4;

	internal const uint HotKeyModifiersCombo = 12;

	internal const uint ExStyleToolWindow = 0x00800000;

	/// <summary>
	/// 0x00C00000 is ExStyleToolWindow OR ExStyleTopmost. A test such as (x &amp; ExStyleAppWindow)
	/// != 0 is already true when only one of the two bits is set.
	/// </summary>
	internal const uint ExStyleAppWindow = 0x00C00000;

	internal const uint StyleOverlapped = 0x40000000;

	/// <summary>
	/// This constant has the same bit as StyleOverlapped, so a value that holds one also tests true
	/// for the other. The same applies to StyleTabStop and StyleDlgFrame, to ExStyleLayered and
	/// ExStyleClientEdge, and to the three 0x00040000 constants.
	/// </summary>
	internal const uint StylePopup = 0x40000000;

	internal const uint StyleChild = 0x02000000;

	internal const uint StyleClipChildren = 0x04000000;

	internal const uint StyleClipSiblings = 0x08000000;

	internal const uint ExStyleTopmost = 0x00400000;

	internal const uint ExStyleLayered = 0x00020000;

	internal const uint ExStyleTransparent = 0x00100000;

	internal const uint StyleTabStop = 0x20000000;

	internal const uint StyleGroup = 0x01000000;

	internal const uint StyleSizeBox = 0x00010000;

	internal const uint StyleDlgFrame = 0x20000000;

	internal const uint ExStyleClientEdge = 0x00020000;

	internal const uint WindowStateNormal = 0;

	internal const uint StyleWindowedMask = 0x00CF0000;

	internal const uint StyleNegativeBit = 0x80000000;

	/// <summary>
	/// Combines StyleNegativeBit with the bits 0x00800000 and 0x00080000.
	/// </summary>
	internal const uint StyleHiddenMask = 0x80880000;

	internal const uint ExStyleAcceptFiles = 0x00040000;

	internal const uint ExStyleNoActivate = 0x00080000;

	internal const uint ExStyleContextHelp = 0x00010000;

	internal const uint ExStyleRightToLeft = 0x00040000;

	/// <summary>
	/// Its value is WindowStateNormal, which is 0, so ORing it into a flags value adds no bit.
	/// </summary>
	internal const uint SwpNoSize = WindowStateNormal;

	internal const uint StyleVisibleMask = 0x00CF0000;

	internal const uint StyleMinimizedRestore = 0x10000000;

	internal const uint ExStyleMdiChild = 0x00200000;

	/// <summary>
	/// readonly fixes only the reference; the contents stay mutable and shared across the whole
	/// process. Dictionary does not synchronise concurrent writes, and string keys use ordinal,
	/// case-sensitive matching by default.
	/// </summary>
	internal static readonly Dictionary<string, uint> WindowClassCache = [];

	internal const uint HotKeyAltMod = 0x10;

	internal const uint ExStyleWindowEdge = 0x00040000;

	internal const uint SwpNoZOrder = 0x00000200;

	internal const uint SwpFrameChanged = 0x02000000;

	internal const uint SwpShowWindow = 0x00000400;

	internal const uint SwpNoMove = 0x00010000;

	internal const uint FlashStop = 0x1;

	internal const uint FlashTimerNoFg = 0x00080000;

	internal const uint FlashTray = 0x00400000;

	internal const uint FlashNone = 0;

	internal const uint FlashForeground = 16384;

	internal const uint HotKeyNone = 0;

	internal const uint HotKeyKeyUp = 64;

	internal const uint HotKeyWindowsMod = 134217728;

	internal const uint HotKeyNoRepeat = 1048576;

	internal const uint FlashAll = 0x4;

	internal const uint FlashTimer = 2097152;

	internal const uint KeyCodeMask = 768;

	internal const uint KeyCodeLimit = 392;

	internal const uint IconPixelSize = 4096;

	internal const uint MouseNone = 0;

	internal const uint WindowAlpha = 8192;

	internal const uint WindowDirtyFlag = 131072;

	internal const uint CtrlKeyMask = 128;

	internal const uint ShiftKeyMask = 8;

	internal const uint AltKeyMask = 32;

	internal const uint WinKeyMask = 256;

	/// <summary>
	/// Follows the same sharing and case-sensitivity rules as WindowClassCache.
	/// </summary>
	internal static readonly Dictionary<string, uint> NameCache = [];

	/// <summary>
	/// When passed as hWndInsertAfter to SetWindowPos, 0, 1, -1 and -2 put the window at the top,
	/// at the bottom, topmost and non-topmost. Because nint is native-width, -1 is sign-extended on
	/// 64-bit.
	/// </summary>
	internal const nint InvalidHandleOne = 1;

	internal const nint InvalidHandleMinusTwo = -2;

	internal const nint NullHandle = 0;

	internal const nint InvalidHandleMinusOne = -1;

	/// <summary>
	/// 16_384 is 0x4000, the same value as FlashForeground. The underscore is only a digit
	/// separator.
	/// </summary>
	internal const uint ShowSuccessCode = 16_384;

	internal const uint ShowErrorCode = 8192;

	/// <summary>
	/// SwpNoActivate and SwpNoRedraw both equal 32, and SwpDeferErase and SwpAsyncWindowPos both
	/// equal 512, so flag tests cannot tell these pairs apart.
	/// </summary>
	internal const uint SwpNoActivate = 32;

	internal const uint SwpNoRedraw = 32;

	internal const uint SwpHideWindow = 128;

	internal const uint SwpNoOwnerZOrder = 16;

	internal const uint SwpDrawFrame = 256;

	internal const uint SwpNoCopyBits = 2;

	internal const uint SwpDeferErase = 512;

	internal const uint SwpNoReposition = 8;

	internal const uint SwpAsyncWindowPos = 512;

	internal const uint SwpNoSendChanging = 1024;

	internal const uint FlashCaption = 1;

	internal const uint FlashTrayAndWindow = 4;

	internal const uint FlashNoActivate = 64;

	internal const int ErrorNone = 0;

	internal const int ErrorOne = 1;

	/// <summary>
	/// ErrorDefault equals ErrorOne, and ErrorThreeAlias equals ErrorThree. A switch therefore
	/// cannot use both names of a pair as case labels.
	/// </summary>
	internal const int ErrorDefault = 1;

	internal const int ErrorTwo = 2;

	internal const int ErrorThree = 3;

	internal const int ErrorThreeAlias = 3;

	internal const int ErrorFour = 4;

	internal const int ErrorFive = 5;

	internal const int ErrorSix = 6;

	internal const int ErrorSeven = 7;

	internal const int ErrorEight = 8;

	internal const int ErrorNine = 9;

	internal const int ErrorTen = 10;

	internal const int ErrorEleven = 11;

	#region PInvoke

#pragma warning disable SYSLIB1054
	/// <summary>
	/// EntryPoint maps this managed name to the native GetForegroundWindow. ExactSpelling stops the
	/// A/W suffix search, and the search-path attribute loads the DLL only from System32.
	/// </summary>
	[DllImport("user32.dll", EntryPoint = "GetForegroundWindow", ExactSpelling = true)]
	[DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
	internal static extern nint GetForegroundWindowHandle();

	[DllImport("user32.dll", ExactSpelling = true)]
	[DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
	internal static extern nint GetWindow(nint hWnd, uint uCmd);

	/// <summary>
	/// Returns nonzero on success. Windows can refuse to change the foreground window, so a zero
	/// result is a normal outcome.
	/// </summary>
	[DllImport("user32.dll", ExactSpelling = true)]
	[DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
	internal static extern int SetForegroundWindow(nint hWnd);

	[DllImport("shlwapi.dll", ExactSpelling = true)]
	[DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
	internal static extern unsafe uint SHLoadIndirectString(ushort* pwzSource, char* pwzOut, uint cchOutBuf, nint ppvReserved);

	/// <summary>
	/// Synchronous: the call blocks until the target window's procedure has handled the message.
	/// </summary>
	[DllImport("user32.dll", ExactSpelling = true)]
	[DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
	internal static extern int SendMessageW(nint hwnd, uint uMsg, nint wParam, nint lParam);

	/// <summary>
	/// Fills the WindowInfo that the pointer refers to and returns nonzero on success.
	/// </summary>
	[DllImport("user32.dll", ExactSpelling = true)]
	[DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
	internal static extern unsafe int GetWindowInfo(nint hwnd, WindowInfo* pwi);

	/// <summary>
	/// Returns 0 on failure. Adding a string that already exists raises its reference count, so
	/// each successful add needs a matching GlobalDeleteAtom.
	/// </summary>
	[DllImport("kernel32.dll", ExactSpelling = true)]
	[DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
	internal static extern unsafe ushort GlobalAddAtomW(ushort* lpString);

	[DllImport("kernel32.dll", ExactSpelling = true)]
	[DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
	internal static extern ushort GlobalDeleteAtom(ushort nAtom);

	/// <summary>
	/// Returns 0 if the key combination is already registered. WM_HOTKEY is posted to hWnd's
	/// thread, and UnregisterHotKey needs the same hWnd and id.
	/// </summary>
	[DllImport("user32.dll", ExactSpelling = true)]
	[DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
	internal static extern int RegisterHotKey(nint hWnd, int id, uint fsModifiers, uint vk);

	[DllImport("user32.dll", ExactSpelling = true)]
	[DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
	internal static extern int UnregisterHotKey(nint hWnd, int id);

	/// <summary>
	/// The return value is whether the window was drawn as active before the call, not whether the
	/// call succeeded.
	/// </summary>
	[DllImport("user32.dll", ExactSpelling = true)]
	[DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
	internal static extern unsafe int FlashWindowEx(FlashInfo* pfwi);

	/// <summary>
	/// IsZoomed returns nonzero when the window is maximised; IsIconic, below, returns nonzero when
	/// it is minimised.
	/// </summary>
	[DllImport("user32.dll", ExactSpelling = true)]
	[DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
	internal static extern int IsZoomed(nint hwnd);

	[DllImport("user32.dll", ExactSpelling = true)]
	[DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
	internal static extern int IsIconic(nint hwnd);

	/// <summary>
	/// Returns nonzero on success. The flags decide which of position, size and z-order are
	/// ignored.
	/// </summary>
	[DllImport("user32.dll", ExactSpelling = true)]
	[DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
	internal static extern int SetWindowPos(nint hWnd, nint hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

	/// <summary>
	/// Returns nonzero if the window was visible before the call, so zero does not mean failure.
	/// </summary>
	[DllImport("user32.dll", ExactSpelling = true)]
	[DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
	internal static extern int ShowWindow(nint hWnd, int nCmdShow);
#pragma warning restore SYSLIB1054
	#endregion

	#region Structs

	/// <summary>
	/// The fields follow FLASHWINFO in order: size, window, flags, count, timeout. Struct layout is
	/// sequential by default, so reordering them breaks the native call.
	/// </summary>
	internal struct FlashInfo {
		internal readonly uint Size;
		internal nint Window;
		internal uint Flags;
		internal uint Count;
		internal uint Timeout;
	}

	/// <summary>
	/// Right and Bottom are exclusive. For example, Left 10 and Right 110 give a width of 100.
	/// </summary>
	internal readonly struct Rect {
		internal readonly int Left;
		internal readonly int Top;
		internal readonly int Right;
		internal readonly int Bottom;
	}

	/// <summary>
	/// Mirrors WINDOWINFO field for field, including the nested rectangles, so the field order must
	/// stay as written.
	/// </summary>
	internal readonly struct WindowInfo {
		internal readonly uint Size;
		internal readonly Rect WindowRect;
		internal readonly Rect ClientRect;
		internal readonly uint Style;
		internal readonly uint ExStyle;
		internal readonly uint WindowStatus;
		internal readonly uint BorderWidth;
		internal readonly uint BorderHeight;
		internal readonly ushort AtomType;
		internal readonly ushort CreatorVersion;
	}

	#endregion

}
