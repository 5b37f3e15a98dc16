/*
 * Holds formatting constants, a TextBox subclass, three dialog forms and the data types for URL
 * entries and groups. UrlEditForm keeps each setting in a private field behind a property and
 * derives its validation from them. ErrorText checks name, then URL, then selector, and CanSubmit
 * and HasError both depend on it. The WUC types carry the same settings as UrlEditForm.
 * UrlMethod's constants 0, 1 and 2 are also indexes into Method_Name, so
 * Method_Name[METHOD_REQUEST_GET] is "GET".
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Text;

#pragma warning disable CA1812

/// <summary>
/// 文字列の書式関連の処理
/// </summary>
[SuppressMessage("Design", "CA1052")]
internal static class TextFormats
{
    /// <summary>
    /// 既定の件数
    /// </summary>
    private const int DefaultCount = 10;

    /// <summary>
    /// 日時が無い場合の表示
    /// </summary>
    private const string EmptyDateTimeText = "----/--/-- --:--:--.---";

    /// <summary>
    /// <c>yyyy/MM/dd HH:mm:ss.fff</c>形式の日時書式
    /// </summary>
    private const string DateTimeMillisecondsFormat = "yyyy/MM/dd HH:mm:ss.fff";

    /// <summary>
    /// <c>yyyy/MM/dd HH:mm:ss</c>形式の日時書式
    /// </summary>
    private const string DateTimeSecondsFormat = "yyyy/MM/dd HH:mm:ss";

    /// <summary>
    /// <c>yyyy/MM/dd HH:mm</c>形式の日時書式
    /// </summary>
    private const string DateTimeMinutesFormat = "yyyy/MM/dd HH:mm";

    /// <summary>
    /// 4桁の16進数書式
    /// </summary>
    private const string Hex4Format = "X4";

    /// <summary>
    /// 8桁の16進数書式
    /// </summary>
    private const string Hex8Format = "X8";

    /// <summary>
    /// <c>&amp;</c>
    /// </summary>
    private const string Ampersand = " & ";

    /// <summary>
    /// エスケープした<c>&amp;</c>
    /// </summary>
    private const string EscapedAmpersand = " && ";

    /// <summary>
    /// 1つ目の複合書式
    /// </summary>
    private static readonly CompositeFormat FirstFormat;

    /// <summary>
    /// 2つ目の複合書式
    /// </summary>
    private static readonly CompositeFormat SecondFormat;

    /// <summary>
    /// 時刻の単位
    /// </summary>
    internal enum TimeUnit
    {
        /// <summary>
        /// ミリ秒の形式
        /// </summary>
        Milliseconds,

        /// <summary>
        /// 秒以下は省く
        /// </summary>
        Seconds,

        /// <summary>
        /// 分以下は省く
        /// </summary>
        Minutes
    }
}

/// <summary>
/// <see cref="TextBox"/>を少し機能追加したクラス
/// </summary>
[SuppressMessage("Design", "CA1010")]
internal sealed class HexTextBox : TextBox
{
    /// <summary>
    /// 貼り付けのウィンドウメッセージ
    /// </summary>
    private const int WM_PASTE = 0x0302;

    private bool _isPasting;

    /// <summary>
    /// This field is separate from the CaretIndex auto-property, which has its own hidden storage,
    /// so writing one never changes the other.
    /// </summary>
    private int _lastCaretIndex;

    /// <summary>
    /// This is uint like the SelectionStart and SelectionLength properties that hide the TextBox
    /// ones, so a negative position cannot be stored here.
    /// </summary>
    private uint _lastSelectionStart;

    private uint _lastSelectionLength;

    /// <summary>
    /// 貼り付けを許可するかどうか
    /// </summary>
    [Browsable(false)]
    [DefaultValue(false)]
    internal bool AllowPaste { get; set; }

    /// <summary>
    /// キャレットの位置
    /// </summary>
    [Browsable(false)]
    [DefaultValue(0)]
    internal int CaretIndex { get; set; }

    /// <summary>
    /// 選択開始位置
    /// </summary>
    [Browsable(false)]
    [DefaultValue(0)]
    internal new uint SelectionStart { get; set; }

    /// <summary>
    /// 選択の長さ
    /// </summary>
    [Browsable(false)]
    [DefaultValue(0)]
    internal new uint SelectionLength { get; set; }
}

/// <summary>
/// URL入力用のフォーム
/// </summary>
internal sealed partial class UrlPromptForm : Form
{
    /// <summary>
    /// 表示する見出し
    /// </summary>
    private string _caption;

    private IContainer components;
    private TableLayoutPanel _tableLayoutPanel;
    /// <summary>
    /// The Caption setter writes only _caption and never touches this label, so setting Caption
    /// alone does not change the label's text.
    /// </summary>
    private Label _captionLabel;
    /// <summary>
    /// Result reads and writes this box's Text directly, so Result throws NullReferenceException if
    /// it is used before this field is assigned.
    /// </summary>
    private HexTextBox _textBox;
    private ActionButton _okButton;
    private ActionButton _cancelButton;

    /// <summary>
    /// 見出し
    /// </summary>
    [Browsable(false)]
    [DefaultValue("")]
    internal string Caption { set => _caption = value; }

    /// <summary>
    /// 入力結果
    /// </summary>
    [Browsable(false)]
    internal string Result { get => _textBox.Text; set => _textBox.Text = value; }
}

/// <summary>
/// 単一選択リスト表示用フォーム
/// </summary>
[SuppressMessage("Style", "IDE0044")]
internal sealed partial class ItemSelectionForm : Form
{
    /// <summary>
    /// This field is written only by the SelectedItem setter, and no getter in this class exposes
    /// it.
    /// </summary>
    private object _selectedItem;

    /// <summary>
    /// This field is separate from the SelectedIndex auto-property. DefaultValue(-1) on that
    /// property only informs the designer, so SelectedIndex reads 0 until something assigns it.
    /// </summary>
    private int _index;

    private IContainer components;
    private TableLayoutPanel _tableLayoutPanel;
    private ActionButton _okButton;
    private ActionButton _cancelButton;
    private CustomListBox _listBox;

    /// <summary>
    /// 選択項目
    /// </summary>
    [Browsable(false)]
    [DefaultValue(null)]
    internal object[] Items { private get; set; }

    /// <summary>
    /// 選択中の項目
    /// </summary>
    [Browsable(false)]
    [DefaultValue(null)]
    internal object SelectedItem { set => _selectedItem = value; }

    /// <summary>
    /// 選択項目の番号
    /// </summary>
    [Browsable(false)]
    [DefaultValue(-1)]
    internal int SelectedIndex { get; set; }
}

/// <summary>
/// URL設定画面表示フォーム
/// </summary>
[SuppressMessage("Design", "CA1051")]
internal sealed partial class UrlEditForm : Form
{
    /// <summary>
    /// (リンク)CSSセレクタ
    /// </summary>
    private const string CssSelectorsUrl = @"https://developer.mozilla.org/docs/Web/CSS/CSS_selectors";

    /// <summary>
    /// (リンク)Content-Length
    /// </summary>
    private const string ContentLengthUrl = @"https://developer.mozilla.org/docs/Web/HTTP/Reference/Headers/Content-Length";

    /// <summary>
    /// (リンク)Last-Modified
    /// </summary>
    private const string LastModifiedUrl = @"https://developer.mozilla.org/docs/Web/HTTP/Reference/Headers/Last-Modified";

    /// <summary>
    /// ErrorText tests this with IsNullOrWhiteSpace, so null, "" and "   " all produce "Enter a
    /// URL."
    /// </summary>
    private string _url;

    /// <summary>
    /// IsSelectorValid passes this to SelectorParses. ErrorText consults that result only when
    /// _method is the selector mode.
    /// </summary>
    private string _selector;

    /// <summary>
    /// This holds one of the WUC.UrlMethod constants. Its default is 0, which equals
    /// METHOD_REQUEST_SELECTOR, so a form whose Method is never set counts as selector mode in
    /// IsCssSelector and ErrorText.
    /// </summary>
    private int _method;

    /// <summary>
    /// This starts as "" so HasResults can read Length before any assignment. If null is assigned
    /// through PreviousResults, HasResults throws.
    /// </summary>
    [SuppressMessage("Style", "IDE0044")]
    private string _previousResults = "";

    private bool _useWebView2;

    private bool _firstElementOnly;

    /// <summary>
    /// This is the number of seconds to wait when a page is fetched. It is kept as a plain int, so
    /// no range is enforced here.
    /// </summary>
    private int _waitingTime;
    /// <summary>
    /// The GET and HEAD header options are separate fields, so each mode keeps its own choices when
    /// the other mode's values change.
    /// </summary>
    private bool _getContentLength;
    private bool _getLastModified;
    private bool _headContentLength;
    private bool _headLastModified;

    private IContainer components;
    private TableLayoutPanel _mainLayout;
    private Label _nameLabel;
    private HexTextBox _nameTextBox;
    private Label _urlLabel;
    private HexTextBox _urlTextBox;
    private GroupBox _methodGroupBox;
    private TableLayoutPanel _methodLayout;
    private RadioButton _selectorRadioButton;
    private Label _selectorDescriptionLabel;
    private TableLayoutPanel _selectorLayout;
    private Label _selectorLabel;
    private Label _selectorHelpLabel;
    private LinkLabel _selectorLinkLabel;
    private HexTextBox _selectorTextBox;
    private CheckBox _firstElementOnlyCheckBox;
    private TableLayoutPanel _webView2Layout;
    private CheckBox _useWebView2CheckBox;
    private Label _waitingTimeLabel;
    private NumericUpDown _waitingTimeNumericUpDown;
    private Label _secondsLabel;
    private RadioButton _getRadioButton;
    private Label _getDescriptionLabel;
    private TableLayoutPanel _getLayout;
    private Label _getLabel;
    private CheckBox _getContentLengthCheckBox;
    private LinkLabel _getContentLengthLinkLabel;
    private CheckBox _getLastModifiedCheckBox;
    private LinkLabel _getLastModifiedLinkLabel;
    private RadioButton _headRadioButton;
    private Label _headDescriptionLabel;
    private TableLayoutPanel _headLayout;
    private Label _headLabel;
    private CheckBox _headContentLengthCheckBox;
    private LinkLabel _headContentLengthLinkLabel;
    private CheckBox _headLastModifiedCheckBox;
    private LinkLabel _headLastModifiedLinkLabel;
    private TableLayoutPanel _buttonLayout;
    private ActionButton _okButton;
    private ActionButton _cancelButton;

    /// <summary>
    /// URL
    /// </summary>
    [Browsable(false)]
    [DefaultValue("")]
    internal string Url { get => _url; set => _url = value; }

    /// <summary>
    /// 前回の取得結果
    /// </summary>
    [Browsable(false)]
    [DefaultValue("")]
    internal string PreviousResults { get => _previousResults; set => _previousResults = value; }

    /// <summary>
    /// モード
    /// </summary>
    [Browsable(false)]
    [DefaultValue(0)]
    internal int Method { get => _method; set => _method = value; }

    /// <summary>
    /// CSSセレクタ
    /// </summary>
    [Browsable(false)]
    [DefaultValue("")]
    internal string Selector { get => _selector; set => _selector = value; }

    /// <summary>
    /// WebView2を利用するか
    /// </summary>
    [Browsable(false)]
    [DefaultValue(false)]
    internal bool UseWebView2 { get => _useWebView2; set => _useWebView2 = value; }

    /// <summary>
    /// 要素の一番上のみを採用するか
    /// </summary>
    [Browsable(false)]
    [DefaultValue(false)]
    internal bool FirstElementOnly { get => _firstElementOnly; set => _firstElementOnly = value; }

    /// <summary>
    /// ページ取得時の待機秒数
    /// </summary>
    [Browsable(false)]
    [DefaultValue(0)]
    internal int WaitingTime { get => _waitingTime; set => _waitingTime = value; }

    /// <summary>
    /// Content-Lengthを処理するか(GET)
    /// </summary>
    [Browsable(false)]
    [DefaultValue(false)]
    internal bool GetContentLength { get => _getContentLength; set => _getContentLength = value; }

    /// <summary>
    /// Last-Modifiedを処理するか(GET)
    /// </summary>
    [Browsable(false)]
    [DefaultValue(false)]
    internal bool GetLastModified { get => _getLastModified; set => _getLastModified = value; }

    /// <summary>
    /// Content-Lengthを処理するか(HEAD)
    /// </summary>
    [Browsable(false)]
    [DefaultValue(false)]
    internal bool HeadContentLength { get => _headContentLength; set => _headContentLength = value; }

    /// <summary>
    /// Last-Modifiedを処理するか(HEAD)
    /// </summary>
    [Browsable(false)]
    [DefaultValue(false)]
    internal bool HeadLastModified { get => _headLastModified; set => _headLastModified = value; }

    /// <summary>
    /// This starts as "" rather than null, and ErrorText checks it before everything else.
    /// </summary>
    [Browsable(false)]
    internal string EntryName { get; set; } = "";

    /// <summary>
    /// This is a get-only auto-property, so it stays null unless a constructor of this class
    /// assigns it. ResultCount and IsBusy likewise stay at 0 and false.
    /// </summary>
    [Browsable(false)]
    internal string ResultSummary { get; }

    internal int ResultCount { get; }

    /// <summary>
    /// The checks run in order and the first failure wins. An empty name with an empty URL gives
    /// "Enter a name." A named entry with a URL in selector mode gives the selector message only
    /// when SelectorParses is false. In GET or HEAD mode the selector is never checked. An empty
    /// string means there is no error.
    /// </summary>
    [Browsable(false)]
    internal string ErrorText => string.IsNullOrWhiteSpace(EntryName) ? "Enter a name." : string.IsNullOrWhiteSpace(_url) ? "Enter a URL." : IsCssSelector && !IsSelectorValid ? "Enter a valid CSS selector." : "";

    /// <summary>
    /// This is recomputed on every access, with no caching, so each read parses _selector again.
    /// </summary>
    [Browsable(false)]
    internal bool IsSelectorValid => SelectorParses(_selector);

    /// <summary>
    /// This is true exactly when ErrorText is "". Each read re-runs the whole chain, including the
    /// selector parse when in selector mode.
    /// </summary>
    [Browsable(false)]
    internal bool CanSubmit => ErrorText.Length == 0;

    /// <summary>
    /// This returns the same value as Method but offers no setter.
    /// </summary>
    [Browsable(false)]
    internal int SelectedMethod => _method;

    /// <summary>
    /// This compares against the constant 0, so any other value, including one outside 0 to 2,
    /// counts as not selector mode.
    /// </summary>
    internal bool IsCssSelector => _method == WUC.UrlMethod.METHOD_REQUEST_SELECTOR;

    internal bool HasResults => _previousResults.Length > 0;

    /// <summary>
    /// This is the negation of CanSubmit, so it is true whenever ErrorText holds a message.
    /// </summary>
    internal bool HasError => !CanSubmit;

    internal bool IsBusy { get; }
}

namespace WUC
{
    /// <summary>
    /// UrlGroup用のデータ
    /// </summary>
    [SuppressMessage("Design", "CA1051")]
    [SuppressMessage("Design", "CA1054")]
    internal sealed class UrlGroup
    {
        public int Id { get; set; }

        public string Name { get; set; } = "";

        /// <summary>
        /// The default is int.MinValue, the smallest int. It differs from any order of 0 or above
        /// and comes first in an ascending comparison.
        /// </summary>
        public int Order { get; set; } = int.MinValue;

        /// <summary>
        /// The constructor is empty, and every default comes from the property initializers.
        /// </summary>
        public UrlGroup()
        {
        }
    }

    /// <summary>
    /// UrlDataGridView用のデータ
    /// </summary>
    [SuppressMessage("Design", "CA1051")]
    [SuppressMessage("Design", "CA1056")]
    [SuppressMessage("Design", "CA1054")]
    internal sealed class UrlData
    {
        public int Id { get; set; }

        public string Name { get; set; } = "";

        public string Url { get; set; } = "";

        /// <summary>
        /// This holds a UrlMethod constant, which also indexes Method_Name. For example, 2 gives
        /// "HEAD".
        /// </summary>
        public int Method { get; set; }

        public string Selector { get; set; } = "";

        public bool UseWebView2 { get; set; }

        public int WaitingTime { get; set; }

        public bool FirstElementOnly { get; set; }

        public bool GetContentLength { get; set; }

        public bool GetLastModified { get; set; }

        public bool HeadContentLength { get; set; }

        public bool HeadLastModified { get; set; }

        public string PreviousResults { get; set; } = "";

        public string Results { get; set; } = "";

        /// <summary>
        /// Zero ticks equals DateTime.MinValue, which sets this apart from any real check time.
        /// </summary>
        public DateTime CheckedTime { get; set; } = new DateTime(0L);

        /// <summary>
        /// The default is -1 rather than 0, so a new entry does not match a UrlGroup whose Id is
        /// still its default of 0.
        /// </summary>
        public int GroupId { get; set; } = -1;

        /// <summary>
        /// The default is int.MinValue, the same sentinel that UrlGroup.Order uses.
        /// </summary>
        public int Order { get; set; } = int.MinValue;

        public UrlData()
        {
        }
    }

    /// <summary>
    /// URLモード
    /// </summary>
    [SuppressMessage("Design", "CA1052")]
    [SuppressMessage("Design", "CA1303")]
    internal static class UrlMethod
    {
        /// <summary>
        /// CSSセレクタ
        /// </summary>
        internal const int METHOD_REQUEST_SELECTOR = 0;

        /// <summary>
        /// GET
        /// </summary>
        internal const int METHOD_REQUEST_GET = 1;

        /// <summary>
        /// HEAD
        /// </summary>
        internal const int METHOD_REQUEST_HEAD = 2;

        /// <summary>
        /// モードの名称
        /// </summary>
        internal static readonly string[] Method_Name =
        [
            "Selector",
            "GET",
            "HEAD"
        ];
    }
}

#pragma warning restore CA1812
