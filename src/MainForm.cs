/*
 * Declares the main window's state and controls. The state is a LiteDB database, a user agent
 * string, a full and a filtered list of URL records with two index lists, a reusable text buffer,
 * a current position and a busy flag. The controls include a split container with a selection list
 * box, a sortable list view with eleven column headers, a WebView2 browser, twenty-four action
 * buttons in table layouts, a status strip with a progress bar and three labels, and a tooltip.
 */
#nullable enable
using System.ComponentModel;
using System.Text;
using LiteDB;

internal sealed partial class MainForm : Form {
	private const int MinimumWidth = 400;
	private const int MinimumHeight = 400;

	private const string WebKey = "Web";
	private const string WebWarningKey = "WebWarning";
	private const string UpdateKey = "Update";

	/// <summary>
	/// Only a constructor can assign these readonly fields. LiteDatabase is IDisposable and keeps
	/// its database file open until it is disposed.
	/// </summary>
	private readonly LiteDatabase database = database;
	/// <summary>
	/// IntPtr.Size is 4 only in a 32-bit process, so this is true even on 64-bit Windows when the
	/// process runs as 32-bit. The value is fixed once the form is created.
	/// </summary>
	private readonly bool is32BitProcess = IntPtr.Size == 4;
	private readonly string userAgent = "Mozilla/5.0 (compatible; PageWatcher/1.0)";

	/// <summary>
	/// These lists are not readonly, so they can be swapped for new ones; any code still holding an
	/// old reference keeps reading the old list.
	/// </summary>
	private List<int>
		shownIndexes = [],
		selectedItemIndexes = [];
	private StringBuilder textBuffer = new();
	/// <summary>
	/// urls and filteredUrls start as two separate empty lists. Changing one does not affect the
	/// other unless one is assigned to the other.
	/// </summary>
	private List<WUC.UrlData>
		urls = [],
		filteredUrls = [];

	/// <summary>
	/// Starts at 0, which points at an entry only once the list being indexed is non-empty.
	/// </summary>
	private int currentIndex;
	private bool isBusy;

	private IContainer components = null!;
	private SplitContainer mainSplitContainer = null!;
	private Panel groupPanel = null!;
	private SelectionListBox groupListBox = null!;
	private TableLayoutPanel groupEditButtonTable = null!;
	private ActionButton addGroupButton = null!;
	private ActionButton renameGroupButton = null!;
	private ActionButton deleteGroupButton = null!;
	private ActionButton groupUpButton = null!;
	private TableLayoutPanel groupMoveButtonTable = null!;
	private ActionButton groupDownButton = null!;
	private ActionButton moveToGroupButton = null!;
	private ActionButton showAllButton = null!;
	private SortableListView watchListView = null!;
	private ColumnHeader nameColumnHeader = null!;
	private ColumnHeader methodColumnHeader = null!;
	private ColumnHeader urlColumnHeader = null!;
	private ColumnHeader selectorColumnHeader = null!;
	private ColumnHeader groupColumnHeader = null!;
	private ColumnHeader checkedColumnHeader = null!;
	private ColumnHeader updatedColumnHeader = null!;
	private ColumnHeader warningColumnHeader = null!;
	private ColumnHeader resultsColumnHeader = null!;
	private ColumnHeader previousResultsColumnHeader = null!;
	private ColumnHeader browserColumnHeader = null!;
	private ImageList rowHeightImageList = null!;
	/// <summary>
	/// The control's CoreWebView2 property stays null until initialisation finishes, so browser API
	/// calls must wait for it.
	/// </summary>
	private Microsoft.Web.WebView2.WinForms.WebView2 browserPane = null!;
	private TableLayoutPanel browserButtonTable = null!;
	private ActionButton showPageButton = null!;
	private ActionButton showResultsButton = null!;
	private ActionButton showPreviousButton = null!;
	private ActionButton blankPageButton = null!;
	private TableLayoutPanel commandButtonTable = null!;
	private ActionButton checkAllButton = null!;
	private ActionButton checkSelectedButton = null!;
	private ActionButton addButton = null!;
	private ActionButton editButton = null!;
	private ActionButton deleteButton = null!;
	private ActionButton upButton = null!;
	private ActionButton downButton = null!;
	private ActionButton searchButton = null!;
	private ActionButton compareButton = null!;
	private ActionButton clearMarksButton = null!;
	private ActionButton showLogButton = null!;
	private ActionButton aboutButton = null!;
	private ActionButton closeButton = null!;
	private StatusStrip mainStatusStrip = null!;
	private ToolStripProgressBar checkProgressBar = null!;
	private ToolStripStatusLabel countStatusLabel = null!;
	private ToolStripStatusLabel progressStatusLabel = null!;
	private ToolStripStatusLabel checkedTimeStatusLabel = null!;
	private ToolTip buttonToolTip = null!;
}
