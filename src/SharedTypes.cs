/// <summary>
/// Declares the shapes this page watcher passes around: a hot-key record and a shell-launch record
/// as mutable structs, list controls that add read-only state and designer options, and dialog
/// forms. Each form takes a caller's inputs through setter-only properties and returns results
/// through getter-only ones. Two generated classes give typed access to images and strings in the
/// assembly's resources. Four generated Regex subclasses each expose one shared Instance. Static
/// classes group fixed strings and numbers for the shutdown command, the shell, the database file
/// name, character pools, the compare tool and page HTML.
/// </summary>
internal struct HotKey {
    /// <summary>
    /// A const is compiled into each place that uses it rather than stored in every HotKey value,
    /// so this name adds nothing to the struct's size.
    /// </summary>
    private const string AtomName = "GlobalHotKey";

    private nint _handle;

    private int _id;

    private uint _modifiers;

    private uint _scanCode;

    private ushort _keyCode;

    private bool _isRegistered;

    /// <summary>
    /// The getters are marked readonly, so reading this or any sibling property on a readonly field
    /// or an in parameter does not force a defensive copy of the struct. The setters still mutate,
    /// and because HotKey is a value type, a set made on a local copy does not reach the value it
    /// was copied from.
    /// </summary>
    internal nint Handle { readonly get; set; }

    internal int Id { readonly get; set; }

    internal uint Modifiers { readonly get; set; }

    internal uint ScanCode { readonly get; set; }

    internal ushort KeyCode { readonly get; set; }

    internal bool IsRegistered { readonly get; set; }

    /// <summary>
    /// Text, the four Has flags and DisplayName are get-only on a readonly member, so callers can
    /// read them but cannot assign them.
    /// </summary>
    internal readonly string Text
    {
        get;
    }

    internal readonly bool HasAlt
    {
        get;
    }

    internal readonly bool HasControl
    {
        get;
    }

    internal readonly bool HasShift
    {
        get;
    }

    internal readonly bool HasWin
    {
        get;
    }

    internal readonly string DisplayName
    {
        get;
    }
}

/// <summary>
/// A ListBox subclass that adds read-only state; IsSelectionEmpty and HasSelection are separate
/// members, so a change to one does not change the other.
/// </summary>
internal sealed partial class SelectionListBox : System.Windows.Forms.ListBox {
    internal bool IsSelectionEmpty
    {
        get;
    }

    internal bool HasSelection
    {
        get;
    }

    /// <summary>
    /// Browsable(false) keeps this and the next two members out of the designer's property grid, so
    /// they can only be reached from code.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    internal bool ShowFocusCue
    {
        get;
    }

    [System.ComponentModel.Browsable(false)]
    internal bool IsScrolling
    {
        get;
    }

    [System.ComponentModel.Browsable(false)]
    internal int ScrollOffset
    {
        get;
    }
}

internal sealed partial class SortableListView : System.Windows.Forms.ListView {
    /// <summary>
    /// HeaderAndContent is 3, the bitwise OR of HeaderSize (1) and ColumnContent (2). There is no
    /// Flags attribute, so code that tests for both sizes has to compare with 3 or mask with 1 and
    /// 2 on purpose.
    /// </summary>
    internal enum ColumnAutoSizeMode {
        None = 0,

        HeaderSize = 1,

        ColumnContent = 2,

        HeaderAndContent = 3,
    }

    private int _sortColumn;

    internal bool IsSorted
    {
        get;
    }

    internal bool HasColumns
    {
        get;
    }

    [System.ComponentModel.Browsable(false)]
    internal bool IsGrouped
    {
        get;
    }

    [System.ComponentModel.Browsable(false)]
    internal bool HasCheckBoxes
    {
        get;
    }

    [System.ComponentModel.Browsable(false)]
    internal int CheckedCount
    {
        get;
    }

    /// <summary>
    /// This is a plain int rather than the SortOrder enum, so the meaning of each number depends on
    /// the code that sets and reads it.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    internal int SortDirection { get; set; }

    /// <summary>
    /// DefaultValue does not assign the property. The designer uses it only to decide whether to
    /// write the value into generated code and whether to show it in bold, so the control's real
    /// starting value must equal true for designer output to round-trip.
    /// DesignerSerializationVisibility.Visible makes the designer serialize the value itself.
    /// </summary>
    [System.ComponentModel.DefaultValue(true)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public bool ShowSortArrows { get; set; }

    [System.ComponentModel.DefaultValue(true)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public bool ShowCheckAll { get; set; }

    /// <summary>
    /// Nonclickable is the ColumnHeaderStyle under which a ListView's headers do not respond to
    /// clicks. As with the other DefaultValue attributes here, the starting value has to match this
    /// default for the designer to leave it out.
    /// </summary>
    [System.ComponentModel.DefaultValue(System.Windows.Forms.ColumnHeaderStyle.Nonclickable)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public System.Windows.Forms.ColumnHeaderStyle HeaderStyleMode { get; set; }

    /// <summary>
    /// Localizable(false) makes the designer write this value into code rather than into a
    /// per-culture resource file.
    /// </summary>
    [System.ComponentModel.DefaultValue(false)]
    [System.ComponentModel.Localizable(false)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public bool LabelEditEnabled { get; set; }

    [System.ComponentModel.DefaultValue(true)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public bool FullRowSelectEnabled { get; set; }

    /// <summary>
    /// Details is the only ListView view that shows column headers, so the column and sort members
    /// above only show their effect in this mode.
    /// </summary>
    [System.ComponentModel.DefaultValue(System.Windows.Forms.View.Details)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Always)]
    [System.ComponentModel.DesignerSerializationVisibility(
        System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public System.Windows.Forms.View DisplayView { get; set; }
}

/// <summary>
/// A plain value holder with the same readonly-getter pattern as HotKey. Window and Instance are
/// nint, so they take 4 bytes in a 32-bit process and 8 bytes in a 64-bit one.
/// </summary>
internal struct ShellExecuteInfo {
    private int _flags;

    private string _filePath;

    private nint _window;

    private nint _instance;

    private string _verb;

    internal int Flags { readonly get; set; }

    internal string FilePath { readonly get; set; }

    internal nint Window { readonly get; set; }

    internal nint Instance { readonly get; set; }

    internal string Verb { readonly get; set; }
}

internal sealed class HotKeyTextBox : System.Windows.Forms.TextBox {
    private const int WmPaste = 0x302;

    private bool _capturesKeys;

    /// <summary>
    /// CaptureKey is a signed int, while HotKey stores its key code as a ushort and its modifiers
    /// and scan code as uint. Copying between the two needs explicit casts, and a key below 0 or
    /// above 65535 will not fit the ushort.
    /// </summary>
    private int _captureKey;

    private uint _captureModifiers;

    private uint _captureCode;

    [System.ComponentModel.Browsable(false)]
    internal bool CapturesKeys { get; set; }

    [System.ComponentModel.Browsable(false)]
    internal int CaptureKey { get; set; }

    [System.ComponentModel.Browsable(false)]
    internal uint CaptureModifiers { get; set; }

    [System.ComponentModel.Browsable(false)]
    internal uint CaptureCode { get; set; }
}

internal sealed class InputForm : System.Windows.Forms.Form {
    private string _caption;

    /// <summary>
    /// This is the designer's container for components that are disposed along with the form.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

    private System.Windows.Forms.Label captionLabel;

    private HotKeyTextBox inputTextBox;

    private ActionButton okButton;

    private ActionButton cancelButton;

    /// <summary>
    /// The private getter and internal setter make Caption write-only to other classes: only this
    /// form can read it back.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    internal string Caption
    {
        private get;
        set;
    }

    /// <summary>
    /// Summary is the read side for callers and has no setter.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    internal string Summary
    {
        get;
    }
}

internal sealed class ProgressForm : System.Windows.Forms.Form {
    private object _message;

    private int _percent;

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel;

    private ActionButton okButton;

    private ActionButton cancelButton;

    private SelectionListBox itemsListBox;

    /// <summary>
    /// Items and Message can only be assigned by other classes; Percent is the only member of this
    /// form that callers can both set and read.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    internal object[] Items
    {
        private get;
        set;
    }

    [System.ComponentModel.Browsable(false)]
    internal object Message
    {
        private get;
        set;
    }

    internal int Percent
    {
        get;
        set;
    }
}

internal sealed class OptionsForm : System.Windows.Forms.Form {
    /// <summary>
    /// Reference pages for the selector syntax and for the two response headers that the rule
    /// options name. These are kept as constants rather than typed into the link labels.
    /// </summary>
    private const string SelectorHelpUrl = "https://developer.mozilla.org/docs/Web/CSS/CSS_selectors";

    private const string ContentLengthHelpUrl = "https://developer.mozilla.org/docs/Web/HTTP/Reference/Headers/Content-Length";

    private const string LastModifiedHelpUrl = "https://developer.mozilla.org/docs/Web/HTTP/Reference/Headers/Last-Modified";

    private string _heading;

    private string _url;

    private int _timeout;

    private string _header;

    private bool _useCache;

    private bool _useCookies;

    private int _retryCount;

    private bool _useRetry;

    private bool _useRules;

    private bool _useFooter;

    private bool _useSelector;

    private System.ComponentModel.IContainer components;

    private System.Windows.Forms.TableLayoutPanel mainLayoutPanel;

    private System.Windows.Forms.Label urlLabel;

    private HotKeyTextBox urlTextBox;

    private System.Windows.Forms.Label headerLabel;

    private HotKeyTextBox headerTextBox;

    private System.Windows.Forms.GroupBox modeGroupBox;

    private System.Windows.Forms.TableLayoutPanel modeLayoutPanel;

    private System.Windows.Forms.RadioButton selectorRadioButton;

    private System.Windows.Forms.Label selectorDescriptionLabel;

    private System.Windows.Forms.TableLayoutPanel selectorLayoutPanel;

    private System.Windows.Forms.Label selectorLabel;

    private System.Windows.Forms.Label selectorNoteLabel;

    private System.Windows.Forms.LinkLabel selectorHelpLinkLabel;

    private HotKeyTextBox selectorTextBox;

    private System.Windows.Forms.CheckBox footerCheckBox;

    private System.Windows.Forms.TableLayoutPanel retryLayoutPanel;

    private System.Windows.Forms.CheckBox retryCheckBox;

    private System.Windows.Forms.Label retryLabel;

    /// <summary>
    /// NumericUpDown holds a decimal Value, so moving between it and the int RetryCount needs a
    /// conversion. Its Minimum and Maximum bound what the user can enter.
    /// </summary>
    private System.Windows.Forms.NumericUpDown retryCountUpDown;

    private System.Windows.Forms.Label retryUnitLabel;

    private System.Windows.Forms.RadioButton rulesRadioButton;

    private System.Windows.Forms.Label rulesDescriptionLabel;

    private System.Windows.Forms.TableLayoutPanel rulesLayoutPanel;

    private System.Windows.Forms.Label rulesLabel;

    private System.Windows.Forms.CheckBox contentLengthCheckBox;

    private System.Windows.Forms.LinkLabel contentLengthLinkLabel;

    private System.Windows.Forms.CheckBox lastModifiedCheckBox;

    private System.Windows.Forms.LinkLabel lastModifiedLinkLabel;

    /// <summary>
    /// The rules group and the headers group each carry their own content-length and last-modified
    /// check box and link label. A change to one header option has to be made in both groups.
    /// </summary>
    private System.Windows.Forms.RadioButton headersRadioButton;

    private System.Windows.Forms.Label headersDescriptionLabel;

    private System.Windows.Forms.TableLayoutPanel headersLayoutPanel;

    private System.Windows.Forms.Label headersLabel;

    private System.Windows.Forms.CheckBox headersContentLengthCheckBox;

    private System.Windows.Forms.LinkLabel headersContentLengthLinkLabel;

    private System.Windows.Forms.CheckBox headersLastModifiedCheckBox;

    private System.Windows.Forms.LinkLabel headersLastModifiedLinkLabel;

    private System.Windows.Forms.TableLayoutPanel buttonLayoutPanel;

    private ActionButton okButton;

    private ActionButton cancelButton;

    /// <summary>
    /// Every input from Heading to UseSelector has a private getter. The caller writes the value
    /// and only the form reads it, so callers learn results only through the get-only members that
    /// follow.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    internal string Heading { private get; set; }

    internal string Url { private get; set; }

    internal int Timeout { private get; set; }

    internal string Header { private get; set; }

    internal bool UseCache { private get; set; }

    internal bool UseCookies { private get; set; }

    internal int RetryCount { private get; set; }

    internal bool UseRetry { private get; set; }

    internal bool UseRules { private get; set; }

    internal bool UseFooter { private get; set; }

    internal bool UseSelector { private get; set; }

    [System.ComponentModel.Browsable(false)]
    internal string SelectorText
    {
        get;
    }

    [System.ComponentModel.Browsable(false)]
    internal string RuleText
    {
        get;
    }

    internal int ResultCount
    {
        get;
    }

    [System.ComponentModel.Browsable(false)]
    internal string FooterText
    {
        get;
    }

    [System.ComponentModel.Browsable(false)]
    internal bool HasFooter
    {
        get;
    }

    [System.ComponentModel.Browsable(false)]
    internal bool HasRules
    {
        get;
    }

    [System.ComponentModel.Browsable(false)]
    internal int ErrorCode
    {
        get;
    }

    internal bool IsCached
    {
        get;
    }

    internal bool IsRetrying
    {
        get;
    }

    internal bool HasHeader
    {
        get;
    }

    internal bool HasCookies
    {
        get;
    }
}

/// <summary>
/// This class is produced by the resource builder named in the attribute. Editing the resources
/// regenerates it, and hand changes here are then overwritten.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal class ImageResources {
    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager
    {
        get;
    }

    /// <summary>
    /// A null Culture makes ResourceManager lookups use the current UI culture. Setting it fixes
    /// one culture for every property of this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture
    {
        get;
        set;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageOne
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageTwo
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageThree
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageFour
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageFive
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageSix
    {
        get;
    }

    /// <summary>
    /// This is the only Icon among these members; the other 24 image properties are all Bitmaps.
    /// </summary>
    internal static global::System.Drawing.Icon AppIcon
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageSeven
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageEight
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageNine
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageTen
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageEleven
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageTwelve
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageThirteen
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageFourteen
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageFifteen
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageSixteen
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageSeventeen
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageEighteen
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageNineteen
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageTwenty
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageTwentyOne
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageTwentyTwo
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageTwentyThree
    {
        get;
    }

    internal static global::System.Drawing.Bitmap ToolbarImageTwentyFour
    {
        get;
    }
}

/// <summary>
/// Same generated pattern as the image class: 40 string properties, MessageOne through
/// MessageForty, each looked up by name through ResourceManager and Culture.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal class StringResources {
    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager
    {
        get;
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture
    {
        get;
        set;
    }

    /// <summary>
    /// The text comes from the resource file for the active culture. To translate it, add a
    /// culture-specific resource file instead of editing these members.
    /// </summary>
    internal static string MessageOne
    {
        get;
    }

    internal static string MessageTwo
    {
        get;
    }

    internal static string MessageThree
    {
        get;
    }

    internal static string MessageFour
    {
        get;
    }

    internal static string MessageFive
    {
        get;
    }

    internal static string MessageSix
    {
        get;
    }

    internal static string MessageSeven
    {
        get;
    }

    internal static string MessageEight
    {
        get;
    }

    internal static string MessageNine
    {
        get;
    }

    internal static string MessageTen
    {
        get;
    }

    internal static string MessageEleven
    {
        get;
    }

    internal static string MessageTwelve
    {
        get;
    }

    internal static string MessageThirteen
    {
        get;
    }

    internal static string MessageFourteen
    {
        get;
    }

    internal static string MessageFifteen
    {
        get;
    }

    internal static string MessageSixteen
    {
        get;
    }

    internal static string MessageSeventeen
    {
        get;
    }

    internal static string MessageEighteen
    {
        get;
    }

    internal static string MessageNineteen
    {
        get;
    }

    internal static string MessageTwenty
    {
        get;
    }

    internal static string MessageTwentyOne
    {
        get;
    }

    internal static string MessageTwentyTwo
    {
        get;
    }

    internal static string MessageTwentyThree
    {
        get;
    }

    internal static string MessageTwentyFour
    {
        get;
    }

    internal static string MessageTwentyFive
    {
        get;
    }

    internal static string MessageTwentySix
    {
        get;
    }

    internal static string MessageTwentySeven
    {
        get;
    }

    internal static string MessageTwentyEight
    {
        get;
    }

    internal static string MessageTwentyNine
    {
        get;
    }

    internal static string MessageThirty
    {
        get;
    }

    internal static string MessageThirtyOne
    {
        get;
    }

    internal static string MessageThirtyTwo
    {
        get;
    }

    internal static string MessageThirtyThree
    {
        get;
    }

    internal static string MessageThirtyFour
    {
        get;
    }

    internal static string MessageThirtyFive
    {
        get;
    }

    internal static string MessageThirtySix
    {
        get;
    }

    internal static string MessageThirtySeven
    {
        get;
    }

    internal static string MessageThirtyEight
    {
        get;
    }

    internal static string MessageThirtyNine
    {
        get;
    }

    internal static string MessageForty
    {
        get;
    }
}

internal static class ShutdownCommands {
    private const string ShutdownExecutable = "shutdown.exe";

    /// <summary>
    /// /l is the shutdown command's log-off switch. It acts at once, with no time-out period.
    /// </summary>
    private const string LogOffArgument = "/l";
}

/// <summary>
/// A source-generated Regex subclass. SkipLocalsInit stops the runtime from zeroing stack locals in
/// its methods, which only holds up while each local is written before it is read.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.RegularExpressions.Generator",
    "8.0.12.41914")]
[global::System.Runtime.CompilerServices.SkipLocalsInit]
internal sealed class UnicodeEscapePattern : global::System.Text.RegularExpressions.Regex {
    /// <summary>
    /// One shared Instance, so callers reuse a single matcher. Match methods on one Regex object
    /// may be called from several threads at once.
    /// </summary>
    internal static readonly UnicodeEscapePattern Instance = new();

    private UnicodeEscapePattern() : base(HtmlConstants.UnicodeEscapePatternText, global::System.Text.RegularExpressions.RegexOptions.None) {
    }
}

internal static partial class DatabaseSettings {
    private const string FileExtension = ".liteDB";
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.RegularExpressions.Generator",
    "8.0.12.41914")]
[global::System.Runtime.CompilerServices.SkipLocalsInit]
internal sealed class ControlCharPattern : global::System.Text.RegularExpressions.Regex {
    internal static readonly ControlCharPattern Instance = new();

    private ControlCharPattern() : base(HtmlConstants.ControlCharPatternText, global::System.Text.RegularExpressions.RegexOptions.None) {
    }
}

internal sealed class CaptureForm : System.Windows.Forms.Form {
    /// <summary>
    /// Because it is readonly, this reference can be assigned only in a constructor or field
    /// initializer, and it stays the same box for the form's lifetime.
    /// </summary>
    private readonly HotKeyTextBox _hotKeyTextBox;

    private int _offsetX;

    private int _offsetY;
}

internal static partial class CharacterSets {
    /// <summary>
    /// The values are single bits (1, 2, 4, 8), with Alphanumeric = 1|2|4 = 7 and All = 7|8 = 15.
    /// Membership is tested by masking: for example, (7 &amp; 4) != 0 means Alphanumeric includes
    /// LowercaseLetters. There is no Flags attribute, so a combination such as Digits|Symbols (9)
    /// prints as "9" from ToString.
    /// </summary>
    internal enum CharacterSet {
        Digits = 1,

        UppercaseLetters = 2,

        LowercaseLetters = 4,

        Alphanumeric = 7,

        Symbols = 8,

        All = 15,
    }
}

internal static class WinMergeArguments {
    /// <summary>
    /// A relative registry path with no hive in the string, so the root key it is opened under
    /// comes from whichever code opens it. ExecutableValueName names a value under this key.
    /// </summary>
    private const string RegistryKeyPath = @"Software\Thingamahoochie\WinMerge";

    private const string ExecutableValueName = "Executable";

    /// <summary>
    /// These switches are private to this class, while TextKind and WebpageKind are internal and
    /// can be reached from the rest of the assembly.
    /// </summary>
    private const string EscapeArgument = "/e";

    private const string WindowTypeArgument = "/t";

    private const string NoMruArgument = "/u";

    private const string LeftReadOnlyArgument = "/wl";

    private const string RightReadOnlyArgument = "/wr";

    private const string LeftDescriptionArgument = "/dl";

    private const string RightDescriptionArgument = "/dr";

    internal const string TextKind = "Text";

    internal const string WebpageKind = "Webpage";
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.RegularExpressions.Generator",
    "8.0.12.41914")]
[global::System.Runtime.CompilerServices.SkipLocalsInit]
internal sealed class LineBreakPattern : global::System.Text.RegularExpressions.Regex {
    internal static readonly LineBreakPattern Instance = new();

    private LineBreakPattern() : base("\r\n|\r|\n", global::System.Text.RegularExpressions.RegexOptions.None) {
    }
}

internal static class HtmlConstants {
    /// <summary>
    /// about:blank loads an empty document without any network request.
    /// </summary>
    internal const string BlankPageUrl = "about:blank";

    /// <summary>
    /// Evaluates to the markup from the html element down, since outerHTML of documentElement
    /// leaves out the doctype node. If run through WebView2's ExecuteScriptAsync, the result comes
    /// back JSON-encoded: as a quoted string literal with backslash escapes.
    /// </summary>
    internal const string DomSnapshotScript = "document.documentElement.outerHTML;";

    /// <summary>
    /// This ends in a single line feed, not a carriage return and line feed.
    /// </summary>
    private const string DocTypeDeclaration = "<!DOCTYPE html>\n";

    internal const string UnicodeEscapePatternText = @"\\u[0-9a-fA-F]{4}";

    /// <summary>
    /// A character class for code points 0 through 31. It includes tab (9), line feed (10) and
    /// carriage return (13), while space (32) and DEL (127) fall outside it.
    /// </summary>
    internal const string ControlCharPatternText = @"[\x00-\x1F]";
}

internal static class ShellConstants {
    /// <summary>
    /// The name has no extension, which is the form Process.GetProcessesByName expects;
    /// ExplorerExecutable carries .exe for starting a process.
    /// </summary>
    private const string ExplorerProcessName = "explorer";

    private const string ExplorerExecutable = "explorer.exe";

    /// <summary>
    /// 2000 milliseconds is two seconds.
    /// </summary>
    private const int ExplorerWaitMilliseconds = 2000;
}

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.RegularExpressions.Generator",
    "8.0.12.41914")]
[global::System.Runtime.CompilerServices.SkipLocalsInit]
internal sealed class WhitespacePattern : global::System.Text.RegularExpressions.Regex {
    /// <summary>
    /// Like the other generated patterns, this class exposes one static Instance, which is shared
    /// by every caller instead of built per use.
    /// </summary>
    internal static readonly WhitespacePattern Instance = new();

    private WhitespacePattern() : base(RegexFragments.RequiredWhitespace, global::System.Text.RegularExpressions.RegexOptions.None) {
    }
}
