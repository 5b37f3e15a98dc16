/*
 * Declares Win32 entry points from user32, Imm32, kernel32 and shlwapi for foreground and focus
 * windows, window placement and state, flashing, hot keys, global atoms, key and cursor state,
 * messages and indirect strings. Blittable structs mirror the native records these calls read or
 * fill, and callers pass raw nint handles and struct pointers. The numeric constants and the two
 * name-to-value maps carry no behaviour of their own, and several values appear under more than
 * one name.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;

internal static partial class NativeWindowApi
{
    /// <summary>
    /// Each constant is a bare number under its own name; where two names share a value, such as
    /// NativeUint03 and NativeUint08 (both 0), treat them as separate settings and change only the
    /// one a call site uses.
    /// </summary>
    internal const uint NativeUint01 = 5u;
    internal const uint NativeUint02 = 6u;
    internal const uint NativeUint03 = 0u;
    internal const uint NativeUint04 = 1u;
    internal const uint NativeUint05 = 2u;
    internal const uint NativeUint06 = 3u;
    internal const uint NativeUint07 = 4u;
    internal const uint NativeUint08 = 0u;
    /// <summary>
    /// 2048 is a single bit (0x800), so it can be OR-ed with other single-bit values.
    /// </summary>
    internal const int NativeInt01 = 2048;
    internal const uint NativeUint09 = 203u;
    /// <summary>
    /// Private, so these 32, 8 and 4 are reachable only inside NativeWindowApi; NativeInt06 repeats
    /// 32 as an internal value.
    /// </summary>
    private const int NativeInt02 = 32;
    private const int NativeInt03 = 8;
    private const int NativeInt04 = 4;
    /// <summary>
    /// 16, 32, 64 and 256 are single bits that can be OR-ed; 786 is not a power of two, so treat it
    /// as a whole value.
    /// </summary>
    internal const int NativeInt05 = 16;
    internal const int NativeInt06 = 32;
    internal const int NativeInt07 = 64;
    internal const int NativeInt08 = 256;
    internal const int NativeInt09 = 786;
    /// <summary>
    /// 1, 2, 4 and 8 are distinct bits; the following 3, 5, 6 and 7 equal 1|2, 1|4, 2|4 and 1|2|4.
    /// </summary>
    internal const uint NativeUint10 = 1u;
    internal const uint NativeUint11 = 2u;
    internal const uint NativeUint12 = 4u;
    internal const uint NativeUint13 = 8u;
    internal const uint NativeUint14 = 3u;
    internal const uint NativeUint15 = 5u;
    internal const uint NativeUint16 = 6u;
    internal const uint NativeUint17 = 7u;
    /// <summary>
    /// Consecutive integers 0 to 4, then 12; most are not single bits, so they should not be OR-ed
    /// together.
    /// </summary>
    internal const uint NativeUint18 = 0u;
    internal const uint NativeUint19 = 1u;
    internal const uint NativeUint20 = 2u;
    internal const uint NativeUint21 = 3u;
    internal const uint NativeUint22 = 4u;
    internal const uint NativeUint23 = 12u;
    /// <summary>
    /// Bit values from 65536 (bit 16) up to 1073741824 (bit 30); NativeUint25, 12582912, is 8388608
    /// | 4194304, which is NativeUint24 combined with NativeUint31.
    /// </summary>
    internal const uint NativeUint24 = 8388608u;
    internal const uint NativeUint25 = 12582912u;
    internal const uint NativeUint26 = 1073741824u;
    /// <summary>
    /// Same value as NativeUint26 under a second name.
    /// </summary>
    internal const uint NativeUint27 = 1073741824u;
    internal const uint NativeUint28 = 33554432u;
    internal const uint NativeUint29 = 67108864u;
    internal const uint NativeUint30 = 134217728u;
    internal const uint NativeUint31 = 4194304u;
    internal const uint NativeUint32 = 131072u;
    internal const uint NativeUint33 = 1048576u;
    internal const uint NativeUint34 = 536870912u;
    internal const uint NativeUint35 = 16777216u;
    internal const uint NativeUint36 = 65536u;
    internal const uint NativeUint37 = 536870912u;
    internal const uint NativeUint38 = 131072u;
    internal const uint NativeUint39 = 0u;
    /// <summary>
    /// 13565952 equals 12582912 | 524288 | 262144 | 131072 | 65536, which is NativeUint25 with
    /// NativeUint44, NativeUint43, NativeUint38 and NativeUint36, so a test for it needs all of
    /// those bits set together.
    /// </summary>
    internal const uint NativeUint40 = 13565952u;
    /// <summary>
    /// 2147483648 is bit 31; it fits a uint, but cast to int it becomes -2147483648.
    /// </summary>
    internal const uint NativeUint41 = 2147483648u;
    /// <summary>
    /// 2156396544 is 2147483648 | 8388608 | 524288, which is NativeUint41, NativeUint24 and
    /// NativeUint44 combined.
    /// </summary>
    internal const uint NativeUint42 = 2156396544u;
    internal const uint NativeUint43 = 262144u;
    internal const uint NativeUint44 = 524288u;
    internal const uint NativeUint45 = 65536u;
    internal const uint NativeUint46 = 262144u;
    internal const uint NativeUint47 = 0u;
    /// <summary>
    /// Repeats the combined value of NativeUint40 under another name.
    /// </summary>
    internal const uint NativeUint48 = 13565952u;
    internal const uint NativeUint49 = 268435456u;
    internal const uint NativeUint50 = 2097152u;
    /// <summary>
    /// readonly fixes only the reference, so entries can still be added or changed at run time; the
    /// indexer throws KeyNotFoundException for an absent name, where TryGetValue returns false.
    /// </summary>
    internal static readonly Dictionary<string, uint> KeyNameToFlagMap;
    /// <summary>
    /// Another group of bit values; 0 appears as NativeUint60, NativeUint62 and NativeUint71, and
    /// OR-ing 0 into a value adds nothing.
    /// </summary>
    internal const uint NativeUint51 = 16u;
    internal const uint NativeUint52 = 262144u;
    internal const uint NativeUint53 = 512u;
    internal const uint NativeUint54 = 33554432u;
    internal const uint NativeUint55 = 1024u;
    internal const uint NativeUint56 = 65536u;
    internal const uint NativeUint57 = 1u;
    internal const uint NativeUint58 = 524288u;
    internal const uint NativeUint59 = 4194304u;
    internal const uint NativeUint60 = 0u;
    internal const uint NativeUint61 = 16384u;
    internal const uint NativeUint62 = 0u;
    internal const uint NativeUint63 = 64u;
    internal const uint NativeUint64 = 134217728u;
    internal const uint NativeUint65 = 1048576u;
    internal const uint NativeUint66 = 4u;
    internal const uint NativeUint67 = 2097152u;
    /// <summary>
    /// 768 is 512 | 256 and 392 is 256 | 128 | 8, so both are combinations, not single bits.
    /// </summary>
    internal const uint NativeUint68 = 768u;
    internal const uint NativeUint69 = 392u;
    internal const uint NativeUint70 = 4096u;
    internal const uint NativeUint71 = 0u;
    internal const uint NativeUint72 = 8192u;
    internal const uint NativeUint73 = 131072u;
    internal const uint NativeUint74 = 128u;
    internal const uint NativeUint75 = 8u;
    internal const uint NativeUint76 = 32u;
    internal const uint NativeUint77 = 256u;
    /// <summary>
    /// A separate dictionary from KeyNameToFlagMap with the same rules; a name found in one is not
    /// looked up in the other.
    /// </summary>
    internal static readonly Dictionary<string, uint> KeyNameToFlagMapAlt;

    // Native Window Handle 관련 상수(hWndParent)
    internal const nint NativeHandleOne = (nint)1;
    /// <summary>
    /// The cast makes each literal an nint constant, and -2 and -1 keep their sign in both 32- and
    /// 64-bit processes; as nint they fit handle parameters such as hWndInsertAfter without a
    /// further cast.
    /// </summary>
    internal const nint NativeHandleMinusTwo = (nint)(-2);
    internal const nint NativeHandleZero = (nint)0;
    internal const nint NativeHandleMinusOne = (nint)(-1);

    /// <summary>
    /// More bit values; 32 appears twice (NativeUint80 and NativeUint81) and so does 512
    /// (NativeUint86 and NativeUint88).
    /// </summary>
    internal const uint NativeUint78 = 16384u;
    internal const uint NativeUint79 = 8192u;
    internal const uint NativeUint80 = 32u;
    internal const uint NativeUint81 = 32u;
    internal const uint NativeUint82 = 128u;
    internal const uint NativeUint83 = 16u;
    internal const uint NativeUint84 = 256u;
    internal const uint NativeUint85 = 2u;
    internal const uint NativeUint86 = 512u;
    internal const uint NativeUint87 = 8u;
    internal const uint NativeUint88 = 512u;
    internal const uint NativeUint89 = 1024u;
    internal const uint NativeUint90 = 1u;
    internal const uint NativeUint91 = 4u;
    internal const uint NativeUint92 = 64u;
    /// <summary>
    /// Signed values 0 to 11 with 1 and 3 repeated (NativeInt11 and NativeInt12, NativeInt14 and
    /// NativeInt15); these are consecutive numbers, not bit masks.
    /// </summary>
    internal const int NativeInt10 = 0;
    internal const int NativeInt11 = 1;
    internal const int NativeInt12 = 1;
    internal const int NativeInt13 = 2;
    internal const int NativeInt14 = 3;
    internal const int NativeInt15 = 3;
    internal const int NativeInt16 = 4;
    internal const int NativeInt17 = 5;
    internal const int NativeInt18 = 6;
    internal const int NativeInt19 = 7;
    internal const int NativeInt20 = 8;
    internal const int NativeInt21 = 9;
    internal const int NativeInt22 = 10;
    internal const int NativeInt23 = 11;
    /// <summary>
    /// Private ints 144, 20 and 145, visible only inside this class.
    /// </summary>
    private const int NativeInt24 = 144;
    private const int NativeInt25 = 20;
    private const int NativeInt26 = 145;
    /// <summary>
    /// 643 is not a power of two, so it stands as a whole value, unlike the bit groups around it.
    /// </summary>
    internal const uint NativeUint93 = 643u;
    internal const uint NativeUint94 = 1u;
    internal const uint NativeUint95 = 2u;
    internal const uint NativeUint96 = 3u;
    internal const uint NativeUint97 = 4u;
    internal const uint NativeUint98 = 5u;
    internal const uint NativeUint99 = 6u;
    /// <summary>
    /// Values 0 to 3 with 1 repeated four times (NativeUint101 to NativeUint104), then bits 8
    /// through 2048, where 128 appears twice (NativeUint111 and NativeUint112).
    /// </summary>
    internal const uint NativeUint100 = 0u;
    internal const uint NativeUint101 = 1u;
    internal const uint NativeUint102 = 1u;
    internal const uint NativeUint103 = 1u;
    internal const uint NativeUint104 = 1u;
    internal const uint NativeUint105 = 2u;
    internal const uint NativeUint106 = 3u;
    internal const uint NativeUint107 = 8u;
    internal const uint NativeUint108 = 16u;
    internal const uint NativeUint109 = 32u;
    internal const uint NativeUint110 = 64u;
    internal const uint NativeUint111 = 128u;
    internal const uint NativeUint112 = 128u;
    internal const uint NativeUint113 = 256u;
    internal const uint NativeUint114 = 512u;
    internal const uint NativeUint115 = 1024u;
    internal const uint NativeUint116 = 2048u;
    /// <summary>
    /// 4026531840 is 0xF0000000, the top four bits of a uint; AND-ing a value with it keeps only
    /// those bits, so 0x30000005 becomes 0x30000000.
    /// </summary>
    internal const uint NativeUint117 = 4026531840u;
    /// <summary>
    /// Values from 0 to 27 where 3, 9, 11, 19, 25 and 27 are not powers of two, so compare these
    /// for equality rather than testing bits.
    /// </summary>
    internal const uint NativeUint118 = 0u;
    internal const uint NativeUint119 = 3u;
    internal const uint NativeUint120 = 8u;
    internal const uint NativeUint121 = 9u;
    internal const uint NativeUint122 = 11u;
    internal const uint NativeUint123 = 16u;
    internal const uint NativeUint124 = 19u;
    internal const uint NativeUint125 = 24u;
    internal const uint NativeUint126 = 25u;
    internal const uint NativeUint127 = 27u;

    /// <summary>
    /// DefaultDllImportSearchPaths with System32, here and on every other import, makes the loader
    /// look for the DLL only in the system directory, not in the application folder or PATH.
    /// GetForegroundWindow can return zero, for example while activation is changing.
    /// </summary>
    [LibraryImport("user32.dll")]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static partial nint GetForegroundWindow();

    /// <summary>
    /// Returns the default input-method window for hWnd, or zero when there is none.
    /// </summary>
    [LibraryImport("Imm32.dll")]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static partial nint ImmGetDefaultIMEWnd(nint hWnd);

    /// <summary>
    /// Private and partial, as LibraryImport requires; it binds the same SendMessageW entry as
    /// SendMessageW and SendMessageWSigned, here with a uint result.
    /// </summary>
    [LibraryImport("user32.dll", EntryPoint = "SendMessageW")]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    private static partial uint SendMessageRaw(nint hWnd, uint msg, uint wParam, nint lParam);

    /// <summary>
    /// Fills *info for the given thread, where 0 selects the foreground thread; nonzero means
    /// success, and the struct must stay in place, such as a local, for the whole call.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "GetGUIThreadInfo", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern unsafe int GetGUIThreadInfo(uint threadId, GuiThreadInfo* info);

    /// <summary>
    /// Returns the window related to hWnd as chosen by command, or zero when no such window exists.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "GetWindow", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern nint GetWindow(nint hWnd, uint command);

    /// <summary>
    /// Returns zero when Windows refuses the switch, which can happen when the calling process is
    /// not in the foreground, so callers cannot assume the window came forward.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SetForegroundWindow", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern int SetForegroundWindow(nint hWnd);

    [DllImport("shlwapi.dll", EntryPoint = "SHLoadIndirectString", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern unsafe uint SHLoadIndirectString(ushort* source, char* outBuffer, uint outBufferSize, nint reserved);

    /// <summary>
    /// Same entry point with a signed wParam and int result, so negative values pass without an
    /// unchecked cast.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SendMessageW", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern int SendMessageWSigned(nint hWnd, uint msg, int wParam, nint lParam);

    /// <summary>
    /// Fills *info with the window's rectangles, styles and border sizes; nonzero means success.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "GetWindowInfo", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern unsafe int GetWindowInfo(nint hWnd, WindowInfo* info);

    /// <summary>
    /// Adds a system-wide atom for a null-terminated UTF-16 name, or raises the count of an
    /// existing one, and returns it, with 0 on failure; the atom lasts until GlobalDeleteAtom has
    /// lowered its count to zero.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GlobalAddAtomW", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern unsafe ushort GlobalAddAtomW(ushort* atomName);

    /// <summary>
    /// Lowers the atom's count and returns 0 on success, or the atom itself on failure, the reverse
    /// of most calls here.
    /// </summary>
    [DllImport("kernel32.dll", EntryPoint = "GlobalDeleteAtom", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern ushort GlobalDeleteAtom(ushort atom);

    /// <summary>
    /// Returns 0 when the key combination is already registered elsewhere; registering the same
    /// hWnd and id again keeps the older hot key as well, so unregister before reusing an id.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "RegisterHotKey", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern int RegisterHotKey(nint hWnd, int id, uint modifiers, uint virtualKey);

    /// <summary>
    /// Takes the same hWnd and id that were used to register.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "UnregisterHotKey", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern int UnregisterHotKey(nint hWnd, int id);

    /// <summary>
    /// The result tells whether the window was drawn as active before the call, not whether
    /// flashing started.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "FlashWindowEx", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern unsafe int FlashWindowEx(FlashWindowInfo* info);

    /// <summary>
    /// Nonzero when the window is maximized, while IsIconic below is nonzero when it is minimized;
    /// zero from both means neither state.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "IsZoomed", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern int IsZoomed(nint hWnd);

    [DllImport("user32.dll", EntryPoint = "IsIconic", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern int IsIconic(nint hWnd);

    /// <summary>
    /// hWndInsertAfter takes either a window handle or a special nint value; the result is nonzero
    /// on success, and flags decide whether position, size or z-order are applied.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SetWindowPos", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern int SetWindowPos(nint hWnd, nint hWndInsertAfter, int x, int y, int width, int height, uint flags);

    /// <summary>
    /// Returns whether the window was visible before the call, not whether the call succeeded, so
    /// zero is no error.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "ShowWindow", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern int ShowWindow(nint hWnd, int command);

    /// <summary>
    /// Reports the key state as of the message being processed, not the live keyboard; a negative
    /// result means down and bit 0 means toggled, so -127 (0xFF81) is down and toggled.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "GetKeyState", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern short GetKeyState(int virtualKey);

    /// <summary>
    /// Writes the cursor position in screen coordinates into *point; nonzero means success.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "GetCursorPos", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern unsafe int GetCursorPos(ScreenPoint* point);

    /// <summary>
    /// Blocks until the thread owning the target window has handled the message, so a hung target
    /// thread also stalls the caller.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SendMessageW", ExactSpelling = true)]
    [DefaultDllImportSearchPaths(DllImportSearchPath.System32)]
    internal static extern int SendMessageW(nint hWnd, uint msg, uint wParam, nint lParam);

    /// <summary>
    /// A pointer to this struct goes straight to GetWindowInfo, so field order and types must match
    /// the native record; reordering or retyping one field shifts every field after it.
    /// </summary>
    internal readonly struct WindowInfo
    {
        internal readonly uint Size;
        /// <summary>
        /// Both the window rectangle and the client rectangle come back in screen coordinates.
        /// </summary>
        internal readonly Rect WindowRect;
        internal readonly Rect ClientRect;
        internal readonly uint Styles;
        internal readonly uint ExStyles;
        internal readonly uint WindowStatus;
        internal readonly uint BorderWidth;
        internal readonly uint BorderHeight;
        internal readonly ushort WindowType;
        internal readonly ushort CreatorVersion;
    }

    /// <summary>
    /// Stores edges, not size: width is Right - Left and height is Bottom - Top, so Left 100 and
    /// Right 400 give a width of 300, with the right and bottom edges exclusive.
    /// </summary>
    internal readonly struct Rect
    {
        internal readonly int Left;
        internal readonly int Top;
        internal readonly int Right;
        internal readonly int Bottom;
    }

    /// <summary>
    /// X then Y as two ints, the native point layout that GetCursorPos writes.
    /// </summary>
    internal readonly struct ScreenPoint
    {
        internal readonly int X;
        internal readonly int Y;
    }

    /// <summary>
    /// Hwnd, Flags, Count and Timeout are writable, so a caller fills them in a local value before
    /// passing its address to FlashWindowEx.
    /// </summary>
    internal struct FlashWindowInfo
    {
        internal readonly uint Size;
        internal nint Hwnd;
        internal uint Flags;
        /// <summary>
        /// Count is how many times to flash and Timeout the flash rate in milliseconds, where 0
        /// uses the cursor blink rate.
        /// </summary>
        internal uint Count;
        internal uint Timeout;
    }

    /// <summary>
    /// The nint handle fields make the struct's size and the offset of CaretRect differ between 32-
    /// and 64-bit processes; any handle is zero when the thread has no such window.
    /// </summary>
    internal readonly struct GuiThreadInfo
    {
        internal readonly uint Size;
        internal readonly uint Flags;
        internal readonly nint ActiveWindow;
        internal readonly nint FocusWindow;
        internal readonly nint CaptureWindow;
        internal readonly nint MenuOwner;
        internal readonly nint MoveSizeWindow;
        /// <summary>
        /// The caret rectangle is relative to the client area of CaretWindow, not the screen.
        /// </summary>
        internal readonly nint CaretWindow;
        internal readonly Rect CaretRect;
    }
}
