/*
 * Holds the state of the main window: two size limits, the database and log settings from
 * construction, nullable lists for addresses and for the positions of filtered and selected
 * entries, a current position, a busy flag, a log buffer and one field per child control. The
 * lists and the log buffer start as null, so any code that reads them must check for null or run
 * only after they are assigned.
 */
using LiteDB;
using System.Text;

using WUC;

/// <summary>
/// Form that lists watched addresses and shows pages in an embedded browser. The
/// primary-constructor parameters are copied into readonly fields below, so the form keeps the same
/// database and log settings for its whole lifetime.
/// </summary>
internal sealed partial class MainForm(LiteDatabase database, bool clearLog, string? logPath) : Form
{
    #region CONSTANTS

    /// <summary>
    /// Width and height limits share the value 400.
    /// </summary>
    private const int MinimumFormWidth = 400;

    private const int MinimumFormHeight = 400;

    #endregion CONSTANTS

    #region FIELDS

    private readonly LiteDatabase _database = database;

    private readonly bool _clearLog = clearLog;

    /// <summary>
    /// Stays null when the constructor receives no log path.
    /// </summary>
    private readonly string? _logPath = logPath;

    /// <summary>
    /// Positions of selected entries. It is null until assigned, and that is not the same as an
    /// empty list.
    /// </summary>
    private List<int>? _selectedIndexes;

    private List<int>? _filteredIndexes;

    /// <summary>
    /// Buffer for log text. It is null until created, so appending to it first needs a check or an
    /// assignment.
    /// </summary>
    private StringBuilder? _logBuilder;

    /// <summary>
    /// Full address list. It starts as null, and _filteredUrls is kept separately.
    /// </summary>
    private List<UrlData>? _urls;

    /// <summary>
    /// Subset of the addresses for display. It is null until assigned, just like _urls.
    /// </summary>
    private List<UrlData>? _filteredUrls;

    /// <summary>
    /// Starts at 0, which indexes a real element only when the list it refers to is non-empty.
    /// </summary>
    private int _currentIndex;

    /// <summary>
    /// Starts as false, so the form is idle until something sets it.
    /// </summary>
    private bool _isBusy;


    /// <summary>
    /// Control fields are set to null! only to quiet nullable warnings. Each one still holds null
    /// until it is assigned a control.
    /// </summary>
    private SplitContainer _splitContainer = null!;

    private Panel _sitePanel = null!;

    private CustomListBox _siteListBox = null!;

    private TableLayoutPanel _siteButtonPanel = null!;

    private ActionButton _siteButton1 = null!;

    private ActionButton _siteButton2 = null!;

    private ActionButton _siteButton3 = null!;

    private ActionButton _siteButton4 = null!;

    private TableLayoutPanel _listButtonPanel = null!;

    private ActionButton _listButton1 = null!;

    private ActionButton _listButton2 = null!;

    private ActionButton _listButton3 = null!;

    private CustomListView _urlListView = null!;

    private ColumnHeader _column1 = null!;

    private ColumnHeader _column2 = null!;

    private ColumnHeader _column3 = null!;

    private ColumnHeader _column4 = null!;

    private ColumnHeader _column5 = null!;

    private ColumnHeader _column6 = null!;

    private ColumnHeader _column7 = null!;

    private ColumnHeader _column8 = null!;

    private ColumnHeader _column9 = null!;

    private ColumnHeader _column10 = null!;

    private ColumnHeader _column11 = null!;

    private ImageList _imageList = null!;

    /// <summary>
    /// The type is written out in full because this file has no using directive for the WebView2
    /// WinForms namespace.
    /// </summary>
    private Microsoft.Web.WebView2.WinForms.WebView2 _webView = null!;

    private TableLayoutPanel _webButtonPanel = null!;

    private ActionButton _webButton1 = null!;

    private ActionButton _webButton2 = null!;

    private ActionButton _webButton3 = null!;

    private ActionButton _webButton4 = null!;

    private TableLayoutPanel _toolButtonPanel = null!;

    private ActionButton _toolButton1 = null!;

    private ActionButton _toolButton2 = null!;

    private ActionButton _toolButton3 = null!;

    private ActionButton _toolButton4 = null!;

    private ActionButton _toolButton5 = null!;

    private ActionButton _toolButton6 = null!;

    private ActionButton _toolButton7 = null!;

    private ActionButton _toolButton8 = null!;

    private ActionButton _toolButton9 = null!;

    private ActionButton _toolButton10 = null!;

    private ActionButton _toolButton11 = null!;

    private ActionButton _toolButton12 = null!;

    private ActionButton _toolButton13 = null!;

    private StatusStrip _statusStrip = null!;

    private ToolStripProgressBar _progressBar = null!;

    private ToolStripStatusLabel _statusLabel1 = null!;

    private ToolStripStatusLabel _statusLabel2 = null!;

    private ToolStripStatusLabel _statusLabel3 = null!;

    private ToolTip _toolTip = null!;

    #endregion FIELDS
}
