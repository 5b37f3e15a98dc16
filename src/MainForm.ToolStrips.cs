/*
 * Holds the main window's state: a LiteDB database and a data path fixed at construction, a list
 * of UrlData entries with a filtered copy and matching index lists, a log text builder, a current
 * index and a running flag. The controls are a list panel with a FilterListBox and button fields,
 * a SortableListView result view with ten columns, tool strips, a status strip with a progress bar and
 * three labels, a split container and a WebView2.
 */
using System.Text;
using WUC;

internal sealed partial class MainForm : Form
{
    const int DefaultWidth = 400;
    const int DefaultHeight = 400;
    /// <summary>
    /// Collection names inside the one LiteDB file; renaming a constant points at a new collection
    /// and leaves data stored under the old name unread.
    /// </summary>
    const string WebCollection = "Web";
    const string WebWarningCollection = "WebWarning";
    const string UpdateCollection = "Update";
    /// <summary>
    /// Readonly like startupFlag and dataPath, so all three are assigned only in the constructor or
    /// an initializer.
    /// </summary>
    readonly bool startupFlag;
    readonly string dataPath;
    /// <summary>
    /// Both index lists and both UrlData lists start empty rather than null, but they are not
    /// readonly and can be replaced.
    /// </summary>
    List<int> selectedIndices = [];
    List<int> filteredIndices = [];
    StringBuilder logBuilder = new();
    List<UrlData> urlList = [];
    List<UrlData> filteredUrlList = [];
    bool isRunning;
    private System.Windows.Forms.Panel listPanel;
    private FilterListBox filterListBox;
    private TableLayoutPanel listButtonLayoutPanel;
    private ActionButton listField1;
    private ActionButton listField2;
    private ActionButton listField3;
    private ActionButton listField4;
    private ToolStrip listToolStrip;
    private ToolStripButton listToolStripButton1;
    private ToolStripButton listToolStripButton2;
    private ToolStripSeparator listToolStripSeparator;
    private ToolStripButton listToolStripButton3;
    private SortableListView resultListView;
    private TableLayoutPanel detailButtonLayoutPanel;
    private ActionButton detailField1;
    private ActionButton detailField2;
    private ActionButton detailField3;
    private ActionButton detailField4;
    private ToolStrip mainToolStrip;
    private ToolStripButton toolStripButton1;
    private ToolStripButton toolStripButton2;
    private ToolStripButton toolStripButton3;
    private ToolStripButton toolStripButton4;
    private ToolStripSeparator toolStripSeparator1;
    private ToolStripButton toolStripButton5;
    private ToolStripSeparator toolStripSeparator2;
    private ToolStripButton toolStripButton6;
    private ToolStripButton toolStripButton7;
    private ToolStripButton toolStripButton8;
    private ToolStripButton toolStripButton9;
    private ToolStripSeparator toolStripSeparator3;
    private ToolStripButton toolStripButton10;
    private ToolStripButton toolStripButton11;
    private ToolStripButton toolStripButton12;
    private ToolStripButton toolStripButton13;
    private StatusStrip statusStrip;
    private ToolStripProgressBar progressBar;
    private ToolStripStatusLabel statusLabel1;
    private ToolStripStatusLabel statusLabel2;
    private ToolStripStatusLabel statusLabel3;
    private ImageList imageList;
    private System.Windows.Forms.SplitContainer splitContainer;
    private Microsoft.Web.WebView2.WinForms.WebView2 webView;
}
