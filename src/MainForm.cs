/*
 * Declares the main window's state and controls. The state is a LiteDB database, a user agent
 * string, a full and a filtered list of URL records with two index lists, a reusable text buffer,
 * a current position and a busy flag. The controls include a split container with a selection list
 * box, a sortable list view with eleven column headers, a WebView2 browser, twenty-four action
 * buttons in table layouts, a status strip with a progress bar and three labels, and a tooltip.
 */
#nullable enable
using System.CodeDom.Compiler;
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
		primaryIndexes = [],
		secondaryIndexes = [];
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
	private SplitContainer splitContainer1 = null!;
	private Panel panel1 = null!;
	private SelectionListBox selectionListBox1 = null!;
	private TableLayoutPanel tableLayoutPanel1 = null!;
	private ActionButton actionButton1 = null!;
	private ActionButton actionButton2 = null!;
	private ActionButton actionButton3 = null!;
	private ActionButton actionButton4 = null!;
	private TableLayoutPanel tableLayoutPanel2 = null!;
	private ActionButton actionButton5 = null!;
	private ActionButton actionButton6 = null!;
	private ActionButton actionButton7 = null!;
	private SortableListView sortableListView1 = null!;
	private ColumnHeader columnHeader1 = null!;
	private ColumnHeader columnHeader2 = null!;
	private ColumnHeader columnHeader3 = null!;
	private ColumnHeader columnHeader4 = null!;
	private ColumnHeader columnHeader5 = null!;
	private ColumnHeader columnHeader6 = null!;
	private ColumnHeader columnHeader7 = null!;
	private ColumnHeader columnHeader8 = null!;
	private ColumnHeader columnHeader9 = null!;
	private ColumnHeader columnHeader10 = null!;
	private ColumnHeader columnHeader11 = null!;
	private ImageList imageList1 = null!;
	/// <summary>
	/// The control's CoreWebView2 property stays null until initialisation finishes, so browser API
	/// calls must wait for it.
	/// </summary>
	private Microsoft.Web.WebView2.WinForms.WebView2 webView21 = null!;
	private TableLayoutPanel tableLayoutPanel3 = null!;
	private ActionButton actionButton8 = null!;
	private ActionButton actionButton9 = null!;
	private ActionButton actionButton10 = null!;
	private ActionButton actionButton11 = null!;
	private TableLayoutPanel tableLayoutPanel4 = null!;
	private ActionButton actionButton12 = null!;
	private ActionButton actionButton13 = null!;
	private ActionButton actionButton14 = null!;
	private ActionButton actionButton15 = null!;
	private ActionButton actionButton16 = null!;
	private ActionButton actionButton17 = null!;
	private ActionButton actionButton18 = null!;
	private ActionButton actionButton19 = null!;
	private ActionButton actionButton20 = null!;
	private ActionButton actionButton21 = null!;
	private ActionButton actionButton22 = null!;
	private ActionButton actionButton23 = null!;
	private ActionButton actionButton24 = null!;
	private StatusStrip statusStrip1 = null!;
	private ToolStripProgressBar toolStripProgressBar1 = null!;
	private ToolStripStatusLabel toolStripStatusLabel1 = null!;
	private ToolStripStatusLabel toolStripStatusLabel2 = null!;
	private ToolStripStatusLabel toolStripStatusLabel3 = null!;
	private ToolTip toolTip1 = null!;
}
