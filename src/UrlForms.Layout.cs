/*
 * Layout and behaviour of the dialogs declared in UrlForms.cs: the one-line prompt,
 * the list picker and the URL settings dialog.
 */
using AngleSharp.Html.Parser;

internal sealed partial class UrlPromptForm
{
    /// <summary>
    /// Builds a three-row grid: the caption across both columns, the text box across both columns,
    /// then OK and Cancel side by side. Each button carries a DialogResult, so clicking it closes
    /// the modal dialog with that result without any click handler.
    /// </summary>
    internal UrlPromptForm()
    {
        _tableLayoutPanel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
        _captionLabel = new Label { AutoSize = true };
        _textBox = new HexTextBox { Dock = DockStyle.Fill };
        _okButton = new ActionButton { Text = "OK", DialogResult = DialogResult.OK };
        _cancelButton = new ActionButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
        _tableLayoutPanel.Controls.Add(_captionLabel, 0, 0);
        _tableLayoutPanel.SetColumnSpan(_captionLabel, 2);
        _tableLayoutPanel.Controls.Add(_textBox, 0, 1);
        _tableLayoutPanel.SetColumnSpan(_textBox, 2);
        _tableLayoutPanel.Controls.Add(_okButton, 0, 2);
        _tableLayoutPanel.Controls.Add(_cancelButton, 1, 2);
        Controls.Add(_tableLayoutPanel);
        // Enter presses OK and Esc presses Cancel, so the prompt can be answered from the keyboard
        // alone.
        AcceptButton = _okButton;
        CancelButton = _cancelButton;
        ClientSize = new Size(360, 110);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
    }

    protected override void OnLoad(EventArgs e)
    {
        // The caption is copied from _caption only at load. A caption set after construction but
        // before the dialog is shown still appears, but a later change does not reach the label.
        _captionLabel.Text = _caption;
        base.OnLoad(e);
    }
}

internal sealed partial class ItemSelectionForm
{
    /// <summary>
    /// Uses the same pattern as the prompt: the list fills the first row across both columns and
    /// the two buttons share the second row.
    /// </summary>
    internal ItemSelectionForm()
    {
        _tableLayoutPanel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, Padding = new Padding(8) };
        _listBox = new CustomListBox { Dock = DockStyle.Fill, Height = 160 };
        _okButton = new ActionButton { Text = "OK", DialogResult = DialogResult.OK };
        _cancelButton = new ActionButton { Text = "Cancel", DialogResult = DialogResult.Cancel };
        _tableLayoutPanel.Controls.Add(_listBox, 0, 0);
        _tableLayoutPanel.SetColumnSpan(_listBox, 2);
        _tableLayoutPanel.Controls.Add(_okButton, 0, 1);
        _tableLayoutPanel.Controls.Add(_cancelButton, 1, 1);
        Controls.Add(_tableLayoutPanel);
        AcceptButton = _okButton;
        CancelButton = _cancelButton;
        ClientSize = new Size(300, 230);
        StartPosition = FormStartPosition.CenterParent;
        // Double-clicking an item sets DialogResult, which closes a modal dialog just as OK would.
        _listBox.DoubleClick += (_, _) => DialogResult = DialogResult.OK;
        // SelectedIndex is copied on every close, whatever the result, so it also holds a value
        // after Cancel. With nothing selected the list reports -1.
        FormClosing += (_, _) => SelectedIndex = _listBox.SelectedIndex;
    }

    protected override void OnLoad(EventArgs e)
    {
        // A null Items gives an empty list, because AddRange would throw on null. Items are added
        // before the selection is set, since the list can only select an item it already holds.
        _listBox.Items.AddRange(Items ?? []);
        _listBox.SelectedItem = _selectedItem;
        base.OnLoad(e);
    }
}

internal sealed partial class UrlEditForm
{
    /// <summary>
    /// Controls are created first and placed afterwards. The main grid has a label column sized to
    /// its text and a field column that takes the rest. The method group spans both columns, and
    /// the buttons sit in the field column of the last row, anchored right.
    /// </summary>
    internal UrlEditForm()
    {
        _mainLayout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 2, AutoScroll = true, Padding = new Padding(8) };
        _nameLabel = new Label { Text = "Name", AutoSize = true };
        _nameTextBox = new HexTextBox { Dock = DockStyle.Fill };
        _urlLabel = new Label { Text = "URL", AutoSize = true };
        _urlTextBox = new HexTextBox { Dock = DockStyle.Fill };
        _methodGroupBox = new GroupBox { Text = "Method", Dock = DockStyle.Fill, AutoSize = true };
        _methodLayout = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 1, AutoSize = true };
        // Radio captions come from WUC.UrlMethod.Method_Name, indexed by the same constants that
        // OnLoad and Submit compare _method with, so each caption stays paired with its stored
        // value.
        _selectorRadioButton = new RadioButton { Text = WUC.UrlMethod.Method_Name[WUC.UrlMethod.METHOD_REQUEST_SELECTOR], AutoSize = true };
        _selectorDescriptionLabel = new Label { Text = "Watch the text of the elements a CSS selector picks.", AutoSize = true };
        // These sub-grids have four or five columns, and the controls later added with AddRange
        // fill one row left to right in the order given.
        _selectorLayout = new TableLayoutPanel { ColumnCount = 4, AutoSize = true };
        _selectorLabel = new Label { Text = "Selector", AutoSize = true };
        _selectorTextBox = new HexTextBox { Width = 240 };
        _selectorHelpLabel = new Label { Text = "Syntax:", AutoSize = true };
        _selectorLinkLabel = NewLink("CSS selectors", CssSelectorsUrl);
        _firstElementOnlyCheckBox = new CheckBox { Text = "First element only", AutoSize = true };
        _webView2Layout = new TableLayoutPanel { ColumnCount = 4, AutoSize = true };
        _useWebView2CheckBox = new CheckBox { Text = "Load in the browser pane", AutoSize = true };
        _waitingTimeLabel = new Label { Text = "Wait", AutoSize = true };
        _waitingTimeNumericUpDown = new NumericUpDown { Maximum = 600, Width = 60 };
        _secondsLabel = new Label { Text = "seconds", AutoSize = true };
        _getRadioButton = new RadioButton { Text = WUC.UrlMethod.Method_Name[WUC.UrlMethod.METHOD_REQUEST_GET], AutoSize = true };
        _getDescriptionLabel = new Label { Text = "Download the page and compare its headers.", AutoSize = true };
        _getLayout = new TableLayoutPanel { ColumnCount = 5, AutoSize = true };
        _getLabel = new Label { Text = "Compare", AutoSize = true };
        _getContentLengthCheckBox = new CheckBox { Text = "Content-Length", AutoSize = true };
        _getContentLengthLinkLabel = NewLink("?", ContentLengthUrl);
        _getLastModifiedCheckBox = new CheckBox { Text = "Last-Modified", AutoSize = true };
        _getLastModifiedLinkLabel = NewLink("?", LastModifiedUrl);
        _headRadioButton = new RadioButton { Text = WUC.UrlMethod.Method_Name[WUC.UrlMethod.METHOD_REQUEST_HEAD], AutoSize = true };
        _headDescriptionLabel = new Label { Text = "Ask for the headers only and compare them.", AutoSize = true };
        _headLayout = new TableLayoutPanel { ColumnCount = 5, AutoSize = true };
        _headLabel = new Label { Text = "Compare", AutoSize = true };
        _headContentLengthCheckBox = new CheckBox { Text = "Content-Length", AutoSize = true };
        _headContentLengthLinkLabel = NewLink("?", ContentLengthUrl);
        _headLastModifiedCheckBox = new CheckBox { Text = "Last-Modified", AutoSize = true };
        _headLastModifiedLinkLabel = NewLink("?", LastModifiedUrl);
        _buttonLayout = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Anchor = AnchorStyles.Right };
        // Unlike Cancel, OK has no DialogResult. The dialog closes only when Submit accepts the
        // entry; otherwise it stays open after showing the error.
        _okButton = new ActionButton { Text = "OK" };
        _cancelButton = new ActionButton { Text = "Cancel", DialogResult = DialogResult.Cancel };

        _selectorLayout.Controls.AddRange([_selectorLabel, _selectorTextBox, _selectorHelpLabel, _selectorLinkLabel]);
        _webView2Layout.Controls.AddRange([_useWebView2CheckBox, _waitingTimeLabel, _waitingTimeNumericUpDown, _secondsLabel]);
        _getLayout.Controls.AddRange([_getLabel, _getContentLengthCheckBox, _getContentLengthLinkLabel, _getLastModifiedCheckBox, _getLastModifiedLinkLabel]);
        _headLayout.Controls.AddRange([_headLabel, _headContentLengthCheckBox, _headContentLengthLinkLabel, _headLastModifiedCheckBox, _headLastModifiedLinkLabel]);
        // With one column, each control goes on its own row in this order. All three radio buttons
        // share this container, so WinForms lets only one of them be checked at a time.
        _methodLayout.Controls.AddRange([_selectorRadioButton, _selectorDescriptionLabel, _selectorLayout, _firstElementOnlyCheckBox, _webView2Layout,
            _getRadioButton, _getDescriptionLabel, _getLayout, _headRadioButton, _headDescriptionLabel, _headLayout]);
        _methodGroupBox.Controls.Add(_methodLayout);
        _buttonLayout.Controls.AddRange([_okButton, _cancelButton]);
        _mainLayout.Controls.Add(_nameLabel, 0, 0);
        _mainLayout.Controls.Add(_nameTextBox, 1, 0);
        _mainLayout.Controls.Add(_urlLabel, 0, 1);
        _mainLayout.Controls.Add(_urlTextBox, 1, 1);
        _mainLayout.Controls.Add(_methodGroupBox, 0, 2);
        _mainLayout.SetColumnSpan(_methodGroupBox, 2);
        _mainLayout.Controls.Add(_buttonLayout, 1, 3);
        // Column 0 takes the width of its labels and column 1 takes all the remaining width, which
        // the docked text boxes then fill.
        _mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
        _mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100));
        Controls.Add(_mainLayout);
        AcceptButton = _okButton;
        CancelButton = _cancelButton;
        ClientSize = new Size(520, 520);
        StartPosition = FormStartPosition.CenterParent;
        Text = "URL settings";
        _okButton.Click += (_, _) => Submit();
    }

    /// <summary>
    /// The method is static, so it cannot capture the form. The owning form is looked up with
    /// FindForm when the link is clicked, by which time the link sits on a form. Each call makes a
    /// separate link, so one URL can back two links, as the GET and HEAD help links do.
    /// </summary>
    private static LinkLabel NewLink(string text, string url)
    {
        var link = new LinkLabel { Text = text, AutoSize = true };
        link.LinkClicked += (_, _) => MessageDialog.OpenLink(link.FindForm(), url);
        return link;
    }

    /// <summary>
    /// Checks selector syntax by running the selector against an empty parsed document. AngleSharp
    /// throws DomException for a selector it cannot parse, so reaching the return means it parsed;
    /// matches do not matter. Null, empty or whitespace input gives false without parsing. For
    /// example, "div &gt; p" gives true and "p[" gives false.
    /// </summary>
    private static bool SelectorParses(string selector)
    {
        if (string.IsNullOrWhiteSpace(selector)) return false;
        try
        {
            new HtmlParser().ParseDocument("").QuerySelector(selector);
            return true;
        }
        catch (AngleSharp.Dom.DomException)
        {
            return false;
        }
    }

    /// <summary>
    /// Copies the stored values into the controls. Exactly one radio button is checked when _method
    /// equals one of the three constants. Any other value leaves all three unchecked, which Submit
    /// then treats as the selector method.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
        _nameTextBox.Text = EntryName;
        _urlTextBox.Text = _url;
        _selectorTextBox.Text = _selector;
        _selectorRadioButton.Checked = _method == WUC.UrlMethod.METHOD_REQUEST_SELECTOR;
        _getRadioButton.Checked = _method == WUC.UrlMethod.METHOD_REQUEST_GET;
        _headRadioButton.Checked = _method == WUC.UrlMethod.METHOD_REQUEST_HEAD;
        _firstElementOnlyCheckBox.Checked = _firstElementOnly;
        _useWebView2CheckBox.Checked = _useWebView2;
        // The value is clamped to the up-down's 600 maximum, because setting Value above Maximum
        // throws. A stored 900, for example, shows as 600 and is saved as 600 by the next Submit.
        _waitingTimeNumericUpDown.Value = Math.Min(_waitingTime, 600);
        _getContentLengthCheckBox.Checked = _getContentLength;
        _getLastModifiedCheckBox.Checked = _getLastModified;
        _headContentLengthCheckBox.Checked = _headContentLength;
        _headLastModifiedCheckBox.Checked = _headLastModified;
        base.OnLoad(e);
    }

    /// <summary>
    /// Copies every control back into the fields, trimming the text boxes, before CanSubmit is
    /// read. The fields therefore hold what was typed even when the entry is refused and the dialog
    /// stays open for correction.
    /// </summary>
    private void Submit()
    {
        EntryName = _nameTextBox.Text.Trim();
        _url = _urlTextBox.Text.Trim();
        _selector = _selectorTextBox.Text.Trim();
        // GET wins over HEAD, and the selector method is the fallback when neither is checked, so
        // a method is always chosen.
        _method = _getRadioButton.Checked ? WUC.UrlMethod.METHOD_REQUEST_GET
            : _headRadioButton.Checked ? WUC.UrlMethod.METHOD_REQUEST_HEAD : WUC.UrlMethod.METHOD_REQUEST_SELECTOR;
        _firstElementOnly = _firstElementOnlyCheckBox.Checked;
        _useWebView2 = _useWebView2CheckBox.Checked;
        _waitingTime = (int)_waitingTimeNumericUpDown.Value;
        _getContentLength = _getContentLengthCheckBox.Checked;
        _getLastModified = _getLastModifiedCheckBox.Checked;
        _headContentLength = _headContentLengthCheckBox.Checked;
        _headLastModified = _headLastModifiedCheckBox.Checked;
        // Setting DialogResult to OK closes the modal dialog. Otherwise ErrorText is shown in an
        // error dialog owned by this form, and the dialog stays open.
        if (CanSubmit)
            DialogResult = DialogResult.OK;
        else
            new MessageDialog(ErrorText, MessageDialog.DialogKind.Error).ShowDialog(this);
    }
}
