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
        buttonToolTip = new ToolTip(components);
        rowHeightImageList = new ImageList(components) { ImageSize = new Size(1, 16) };
        mainSplitContainer = new SplitContainer { Dock = DockStyle.Fill, SplitterDistance = 180 };
        groupPanel = new Panel { Dock = DockStyle.Fill };
        groupListBox = new SelectionListBox { Dock = DockStyle.Fill, IntegralHeight = false };
        groupEditButtonTable = ButtonTable(2,
            (addGroupButton = new ActionButton(), "Add group", AddGroupClick),
            (renameGroupButton = new ActionButton(), "Rename group", RenameGroupClick),
            (deleteGroupButton = new ActionButton(), "Delete group", DeleteGroupClick),
            (groupUpButton = new ActionButton(), "Group up", (_, _) => MoveGroup(-1)));
        groupMoveButtonTable = ButtonTable(2,
            (groupDownButton = new ActionButton(), "Group down", (_, _) => MoveGroup(1)),
            (moveToGroupButton = new ActionButton(), "Move to group", MoveToGroupClick),
            (showAllButton = new ActionButton(), "Show all", (_, _) => groupListBox.SelectedIndex = 0));
        groupPanel.Controls.AddRange([groupListBox, groupEditButtonTable, groupMoveButtonTable]);
        mainSplitContainer.Panel1.Controls.Add(groupPanel);

        var rightSplit = new SplitContainer { Dock = DockStyle.Fill, Orientation = Orientation.Horizontal };
        watchListView = new SortableListView
        {
            Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, SmallImageList = rowHeightImageList,
        };
        ColumnHeader[] headers =
        [
            nameColumnHeader = new ColumnHeader { Text = "Name", Width = 140 },
            methodColumnHeader = new ColumnHeader { Text = "Method", Width = 60 },
            urlColumnHeader = new ColumnHeader { Text = "URL", Width = 200 },
            selectorColumnHeader = new ColumnHeader { Text = "Selector", Width = 100 },
            groupColumnHeader = new ColumnHeader { Text = "Group", Width = 80 },
            checkedColumnHeader = new ColumnHeader { Text = "Checked", Width = 150 },
            updatedColumnHeader = new ColumnHeader { Text = "Updated", Width = 60 },
            warningColumnHeader = new ColumnHeader { Text = "Warning", Width = 120 },
            resultsColumnHeader = new ColumnHeader { Text = "Results", Width = 160 },
            previousResultsColumnHeader = new ColumnHeader { Text = "Previous results", Width = 160 },
            browserColumnHeader = new ColumnHeader { Text = "Browser", Width = 60 },
        ];
        watchListView.Columns.AddRange(headers);
        browserPane = new Microsoft.Web.WebView2.WinForms.WebView2 { Dock = DockStyle.Fill };
        browserButtonTable = ButtonTable(4,
            (showPageButton = new ActionButton(), "Show page", (_, _) => ShowInBrowser(null)),
            (showResultsButton = new ActionButton(), "Show results", (_, _) => ShowInBrowser(u => u.Results)),
            (showPreviousButton = new ActionButton(), "Show previous", (_, _) => ShowInBrowser(u => u.PreviousResults)),
            (blankPageButton = new ActionButton(), "Blank page", (_, _) => browserPane.Source = new Uri(HtmlConstants.BlankPageUrl)));
        rightSplit.Panel1.Controls.Add(watchListView);
        rightSplit.Panel2.Controls.AddRange([browserPane, browserButtonTable]);
        mainSplitContainer.Panel2.Controls.Add(rightSplit);

        commandButtonTable = ButtonTable(7,
            (checkAllButton = new ActionButton(), "Check all", async (_, _) => await CheckAsync(filteredUrls)),
            (checkSelectedButton = new ActionButton(), "Check selected", async (_, _) => await CheckAsync(SelectedUrls())),
            (addButton = new ActionButton(), "Add", AddClick),
            (editButton = new ActionButton(), "Edit", EditClick),
            (deleteButton = new ActionButton(), "Delete", DeleteClick),
            (upButton = new ActionButton(), "Up", (_, _) => MoveUrl(-1)),
            (downButton = new ActionButton(), "Down", (_, _) => MoveUrl(1)),
            (searchButton = new ActionButton(), "Search", (_, _) => new SearchDialog(FindNext).Show(this)),
            (compareButton = new ActionButton(), "Compare", CompareClick),
            (clearMarksButton = new ActionButton(), "Clear marks", (_, _) => ClearUpdateMarks()),
            (showLogButton = new ActionButton(), "Show log", (_, _) => browserPane.CoreWebView2?.NavigateToString(textBuffer.ToString())),
            (aboutButton = new ActionButton(), "About", (_, _) => new WUC.AboutForm().ShowDialog(this)),
            (closeButton = new ActionButton(), "Close", (_, _) => Close()));
        mainStatusStrip = new StatusStrip();
        checkProgressBar = new ToolStripProgressBar();
        countStatusLabel = new ToolStripStatusLabel();
        progressStatusLabel = new ToolStripStatusLabel();
        checkedTimeStatusLabel = new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft };
        mainStatusStrip.Items.AddRange([checkProgressBar, countStatusLabel, progressStatusLabel, checkedTimeStatusLabel]);

        Controls.AddRange([mainSplitContainer, commandButtonTable, mainStatusStrip]);
        ClientSize = new Size(1000, 640);
        MinimumSize = new Size(MinimumWidth, MinimumHeight);
        mainSplitContainer.SplitterDistance = 200;
        rightSplit.SplitterDistance = 300;
        Text = "Web page watcher";
        groupListBox.SelectedIndexChanged += (_, _) => ApplyFilter();
        watchListView.SelectedIndexChanged += (_, _) => SelectionChanged();
        watchListView.DoubleClick += EditClick;
    }

    /// <summary>
    /// Buttons fill the table row by row in the order given, so the thirteen command buttons over
    /// seven columns make one row of seven and one of six. Each button gets its caption both as its
    /// text and as its tool tip.
    /// </summary>
    private TableLayoutPanel ButtonTable(int columns, params (ActionButton Button, string Text, EventHandler Click)[] buttons)
    {
        var table = new TableLayoutPanel { Dock = DockStyle.Bottom, AutoSize = true, ColumnCount = columns };
        foreach (var (button, text, click) in buttons)
        {
            button.Text = text;
            button.AutoSize = true;
            button.Click += click;
            buttonToolTip.SetToolTip(button, text);
            table.Controls.Add(button);
        }
        return table;
    }
}
