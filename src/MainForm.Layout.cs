/*
 * Lays out the main window on the controls MainForm.cs declares: the group list and its buttons on
 * the left, the watch list over the browser pane on the right, the command buttons below them and
 * the status strip at the bottom.
 */
using System.ComponentModel;

internal sealed partial class MainForm
{
    private void InitializeComponent()
    {
        components = new Container();
        toolTip1 = new ToolTip(components);
        imageList1 = new ImageList(components) { ImageSize = new Size(1, 16) };
        splitContainer1 = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 180 };
        panel1 = new Panel { Dock = DockStyle.Fill };
        selectionListBox1 = new SelectionListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        tableLayoutPanel1 = ButtonTable(2,
            (actionButton1 = new ActionButton(), "Add group", AddGroupClick),
            (actionButton2 = new ActionButton(), "Rename group", RenameGroupClick),
            (actionButton3 = new ActionButton(), "Delete group", DeleteGroupClick),
            (actionButton4 = new ActionButton(), "Group up", (_, _) => MoveGroup(-1)));
        tableLayoutPanel2 = ButtonTable(2,
            (actionButton5 = new ActionButton(), "Group down", (_, _) => MoveGroup(1)),
            (actionButton6 = new ActionButton(), "Move to group", MoveToGroupClick),
            (actionButton7 = new ActionButton(), "Show all", (_, _) => selectionListBox1.SelectedIndex = 0));
        panel1.Controls.AddRange([selectionListBox1, tableLayoutPanel1, tableLayoutPanel2]);
        splitContainer1.Panel1.Controls.Add(panel1);

        var rightSplit = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
        sortableListView1 = new SortableListView
        {
            Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, SmallImageList = imageList1,
        };
        ColumnHeader[] headers =
        [
            columnHeader1 = new ColumnHeader { Text = "Name", Width = 140 },
            columnHeader2 = new ColumnHeader { Text = "Method", Width = 60 },
            columnHeader3 = new ColumnHeader { Text = "URL", Width = 200 },
            columnHeader4 = new ColumnHeader { Text = "Selector", Width = 100 },
            columnHeader5 = new ColumnHeader { Text = "Group", Width = 80 },
            columnHeader6 = new ColumnHeader { Text = "Checked", Width = 150 },
            columnHeader7 = new ColumnHeader { Text = "Updated", Width = 60 },
            columnHeader8 = new ColumnHeader { Text = "Warning", Width = 120 },
            columnHeader9 = new ColumnHeader { Text = "Results", Width = 160 },
            columnHeader10 = new ColumnHeader { Text = "Previous results", Width = 160 },
            columnHeader11 = new ColumnHeader { Text = "Browser", Width = 60 },
        ];
        sortableListView1.Columns.AddRange(headers);
        webView21 = new Microsoft.Web.WebView2.WinForms.WebView2 { Dock = DockStyle.Fill };
        tableLayoutPanel3 = ButtonTable(4,
            (actionButton8 = new ActionButton(), "Show page", (_, _) => ShowInBrowser(null)),
            (actionButton9 = new ActionButton(), "Show results", (_, _) => ShowInBrowser(u => u.Results)),
            (actionButton10 = new ActionButton(), "Show previous", (_, _) => ShowInBrowser(u => u.PreviousResults)),
            (actionButton11 = new ActionButton(), "Blank page", (_, _) => webView21.Source = new Uri(HtmlConstants.BlankPageUrl)));
        rightSplit.Panel1.Controls.Add(sortableListView1);
        rightSplit.Panel2.Controls.AddRange([webView21, tableLayoutPanel3]);
        splitContainer1.Panel2.Controls.Add(rightSplit);

        tableLayoutPanel4 = ButtonTable(7,
            (actionButton12 = new ActionButton(), "Check all", async (_, _) => await CheckAsync(filteredUrls)),
            (actionButton13 = new ActionButton(), "Check selected", async (_, _) => await CheckAsync(SelectedUrls())),
            (actionButton14 = new ActionButton(), "Add", AddClick),
            (actionButton15 = new ActionButton(), "Edit", EditClick),
            (actionButton16 = new ActionButton(), "Delete", DeleteClick),
            (actionButton17 = new ActionButton(), "Up", (_, _) => MoveUrl(-1)),
            (actionButton18 = new ActionButton(), "Down", (_, _) => MoveUrl(1)),
            (actionButton19 = new ActionButton(), "Search", (_, _) => new SearchDialog(FindNext).Show(this)),
            (actionButton20 = new ActionButton(), "Compare", CompareClick),
            (actionButton21 = new ActionButton(), "Clear marks", (_, _) => ClearUpdateMarks()),
            (actionButton22 = new ActionButton(), "Show log", (_, _) => webView21.CoreWebView2?.NavigateToString(textBuffer.ToString())),
            (actionButton23 = new ActionButton(), "About", (_, _) => new WUC.AboutForm().ShowDialog(this)),
            (actionButton24 = new ActionButton(), "Close", (_, _) => Close()));
        statusStrip1 = new StatusStrip();
        toolStripProgressBar1 = new ToolStripProgressBar();
        toolStripStatusLabel1 = new ToolStripStatusLabel();
        toolStripStatusLabel2 = new ToolStripStatusLabel();
        toolStripStatusLabel3 = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
        statusStrip1.Items.AddRange([toolStripProgressBar1, toolStripStatusLabel1, toolStripStatusLabel2, toolStripStatusLabel3]);

        Controls.AddRange([splitContainer1, tableLayoutPanel4, statusStrip1]);
        ClientSize = new Size(1000, 640);
        MinimumSize = new Size(MinimumWidth, MinimumHeight);
        splitContainer1.SplitterDistance = 200;
        rightSplit.SplitterDistance = 300;
        Text = "Web page watcher";
        selectionListBox1.SelectedIndexChanged += (_, _) => ApplyFilter();
        sortableListView1.SelectedIndexChanged += (_, _) => SelectionChanged();
        sortableListView1.DoubleClick += EditClick;
    }

    private TableLayoutPanel ButtonTable(int columns, params (ActionButton Button, string Text, EventHandler Click)[] buttons)
    {
        var table = new TableLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, ColumnCount = columns };
        foreach (var (button, text, click) in buttons)
        {
            button.Text = text;
            button.AutoSize = true;
            button.Click += click;
            toolTip1.SetToolTip(button, text);
            table.Controls.Add(button);
        }
        return table;
    }
}
