/*
 * The main window's work: the watch list and groups kept in the LiteDB collections, the window
 * position kept in a JSON settings file, the update check that fetches each page and compares it
 * with the last result, and the compare program started on the two results.
 */
using System.Diagnostics;
using System.Net.Http;
using System.Text;
using AngleSharp.Html.Parser;
using LiteDB;
using Microsoft.Win32;
using WUC;
using JsonSerializer = System.Text.Json.JsonSerializer;

internal sealed partial class MainForm
{
    /// <summary>
    /// One client serves every request the check sends. A request that runs past the timeout
    /// throws, and CheckAsync keeps that error as the entry's warning.
    /// </summary>
    private static readonly HttpClient Client = new() { Timeout = TimeSpan.FromSeconds(WebConstants.RequestTimeoutSeconds) };
    /// <summary>
    /// Groups sorted by Order, as last read by Reload. The group at position i here sits at index i
    /// + 1 in the group list box, after "(All)".
    /// </summary>
    private List<UrlGroup> groups = [];

    /// <summary>
    /// These properties look the collection up again on every use, so nothing is cached between
    /// calls.
    /// </summary>
    private ILiteCollection<UrlData> Web => _database.GetCollection<UrlData>(WebKey);
    private ILiteCollection<UrlGroup> Groups => _database.GetCollection<UrlGroup>();
    /// <summary>
    /// One document per entry id, with a Message field holding the last failure.
    /// </summary>
    private ILiteCollection<BsonDocument> Warnings => _database.GetCollection(WebWarningKey);
    /// <summary>
    /// Bare documents keyed by entry id; a document's presence alone marks that entry as updated.
    /// </summary>
    private ILiteCollection<BsonDocument> Updates => _database.GetCollection(UpdateKey);
    /// <summary>
    /// The window settings file sits beside the executable, with the same name and the JSON
    /// extension.
    /// </summary>
    private static string SettingsPath => Path.ChangeExtension(Application.ExecutablePath, FileExtensions.JsonExtension);

    /// <summary>
    /// These return the lists as last loaded. Reload replaces the lists, so a list obtained earlier
    /// does not see later changes.
    /// </summary>
    internal IReadOnlyList<UrlData> Urls => urls;
    internal IReadOnlyList<UrlData> FilteredUrls => filteredUrls;
    internal IReadOnlyList<UrlGroup> UrlGroups => groups;

    protected override void OnLoad(EventArgs e)
    {
        // The controls are built on load, before any line below touches them.
        InitializeComponent();
        // Without this, LiteDB would store empty strings as null, and an empty selector or result
        // would come back as null.
        _database.Mapper.EmptyStringToNull = false;
        // With clearing on, the log file starts empty at each start; CheckAsync later appends to
        // it.
        if (_clearLog && _logPath != null) File.Delete(_logPath);
        if (File.Exists(SettingsPath))
        {
            // The saved size is raised to the minimum, so a saved width below MinimumWidth opens
            // at MinimumWidth. The position is used as saved.
            var settings = JsonSerializer.Deserialize<Settings>(File.ReadAllText(SettingsPath), JsonSettings.SerializerOptions);
            StartPosition = FormStartPosition.Manual;
            Bounds = new Rectangle(settings.Left, settings.Top, Math.Max(settings.Width, MinimumWidth), Math.Max(settings.Height, MinimumHeight));
        }
        // Not awaited, so the browser starts in the background. ShowInBrowser does nothing until
        // CoreWebView2 is set.
        _ = browserPane.EnsureCoreWebView2Async();
        Reload();
        base.OnLoad(e);
    }

    protected override void OnFormClosing(FormClosingEventArgs e)
    {
        // When the window is maximised or minimised, RestoreBounds gives the normal-state size, so
        // the next start opens at that size.
        var bounds = WindowState == FormWindowState.Normal ? Bounds : RestoreBounds;
        File.WriteAllText(SettingsPath, JsonSerializer.Serialize(
            new Settings { Left = bounds.Left, Top = bounds.Top, Width = bounds.Width, Height = bounds.Height }, JsonSettings.SerializerOptions));
        base.OnFormClosing(e);
    }

    /// <summary>Reads entries and groups back from the data file and shows them.</summary>
    private void Reload()
    {
        // Fresh objects are read on every call, so code that keeps an entry across a Reload must
        // match it by Id, as Select does.
        urls = [.. Web.FindAll().OrderBy(u => u.Order)];
        groups = [.. Groups.FindAll().OrderBy(g => g.Order)];
        // The old selection is clamped into the new list. For example, index 3 with two groups
        // left becomes 2, and -1 becomes 0 for "(All)".
        var selected = groupListBox.SelectedIndex;
        groupListBox.BeginUpdate();
        groupListBox.Items.Clear();
        groupListBox.Items.Add("(All)");
        groupListBox.Items.AddRange([.. groups.Select(g => g.Name)]);
        groupListBox.EndUpdate();
        groupListBox.SelectedIndex = Math.Max(0, Math.Min(selected, groups.Count));
        // Called directly because setting SelectedIndex to the index it already had raises no
        // change event, and the rows still have to be rebuilt.
        ApplyFilter();
    }

    /// <summary>
    /// Index 0 is "(All)" and gives null; any other index maps to the group one place earlier in
    /// groups.
    /// </summary>
    private UrlGroup SelectedGroup => groupListBox.SelectedIndex > 0 ? groups[groupListBox.SelectedIndex - 1] : null;

    /// <summary>Shows the entries of the selected group, or all of them for "(All)".</summary>
    private void ApplyFilter()
    {
        var group = SelectedGroup;
        // shownIndexes keeps each shown row's position in urls, and filteredUrls holds the same
        // entries in the same order.
        shownIndexes = [.. Enumerable.Range(0, urls.Count).Where(i => group == null || urls[i].GroupId == group.Id)];
        filteredUrls = [.. shownIndexes.Select(i => urls[i])];
        watchListView.BeginUpdate();
        watchListView.Items.Clear();
        foreach (var url in filteredUrls)
        {
            var warning = Warnings.FindById(url.Id)?["Message"].AsString ?? "";
            // A CheckedTime of zero ticks means the entry was never checked, so the column shows
            // the empty timestamp. The Tag lets other methods map a row back to its entry.
            var item = new ListViewItem([url.Name, UrlMethod.Method_Name[url.Method], url.Url, url.Selector,
                groups.FirstOrDefault(g => g.Id == url.GroupId)?.Name ?? "",
                url.CheckedTime.Ticks == 0 ? LogFormatting.EmptyTimestamp : url.CheckedTime.ToString(LogFormatting.TimestampFormat),
                Updates.FindById(url.Id) != null ? TextConstants.CheckedMark : TextConstants.UncheckedMark, warning,
                url.Results, url.PreviousResults, url.UseWebView2 ? TextConstants.CheckedMark : TextConstants.UncheckedMark]) { Tag = url };
            // An entry with an update mark is drawn bold, and one with a stored warning is drawn
            // in red.
            if (Updates.FindById(url.Id) != null) item.Font = new Font(watchListView.Font, FontStyle.Bold);
            if (warning.Length > 0) item.ForeColor = Color.Firebrick;
            watchListView.Items.Add(item);
        }
        watchListView.EndUpdate();
        // Shows the shown count over the total, for example "4 / 10" under a group.
        countStatusLabel.Text = $"{filteredUrls.Count} / {urls.Count}";
    }

    /// <summary>
    /// Returns entries in the list view's selection order, read back from each row's Tag.
    /// </summary>
    private List<UrlData> SelectedUrls() => [.. watchListView.SelectedItems.Cast<ListViewItem>().Select(i => (UrlData)i.Tag)];

    private void SelectionChanged()
    {
        selectedItemIndexes = [.. watchListView.SelectedIndices.Cast<int>()];
        // Only a single selection loads the browser; a multiple selection leaves the pane as it
        // is.
        if (selectedItemIndexes.Count == 1)
        {
            currentIndex = selectedItemIndexes[0];
            ShowInBrowser(null);
        }
    }

    private void Select(UrlData url)
    {
        watchListView.SelectedItems.Clear();
        var item = watchListView.Items.Cast<ListViewItem>().FirstOrDefault(i => ((UrlData)i.Tag).Id == url.Id);
        // If the entry is not among the shown rows, for example because the group filter hides it,
        // the selection stays empty.
        if (item == null) return;
        item.Selected = true;
        item.EnsureVisible();
    }

    /// <summary>Shows the selected entry's page, or one of its results as text.</summary>
    private void ShowInBrowser(Func<UrlData, string> text)
    {
        // Only the first selected entry is shown. In text mode the result string is rendered as
        // HTML. In page mode the pane navigates only to a well-formed absolute address; otherwise
        // nothing happens.
        var url = SelectedUrls().FirstOrDefault();
        if (url == null || browserPane.CoreWebView2 == null) return;
        if (text != null) browserPane.CoreWebView2.NavigateToString(text(url));
        else if (Uri.IsWellFormedUriString(url.Url, UriKind.Absolute)) browserPane.CoreWebView2.Navigate(url.Url);
    }

    /// <summary>
    /// Only OK counts as yes; Cancel or closing the dialog counts as no.
    /// </summary>
    private static bool Confirm(IWin32Window owner, string message) =>
        new MessageDialog(message, MessageDialog.DialogKind.Confirmation).ShowDialog(owner) == DialogResult.OK;

    private static string Prompt(IWin32Window owner, string caption, string text)
    {
        using var prompt = new UrlPromptForm { Caption = caption, Result = text };
        // The text is trimmed. Cancel, or text that is all blank, gives null, which callers take
        // as no change.
        return prompt.ShowDialog(owner) == DialogResult.OK && prompt.Result.Trim().Length > 0 ? prompt.Result.Trim() : null;
    }

    #region Watch list

    internal void AddUrl(UrlData url)
    {
        // The entry goes after the highest Order. For example, orders 0, 3 and 5 give 6, so it
        // lands at the end even when there are gaps.
        url.Order = urls.Count == 0 ? 0 : urls.Max(u => u.Order) + 1;
        // A selected group wins; under "(All)" the entry keeps the group it already had.
        url.GroupId = SelectedGroup?.Id ?? url.GroupId;
        Web.Insert(url);
        Reload();
        // Reload rebuilt every row, so the entry is found again by Id and selected.
        Select(url);
    }

    internal void UpdateUrl(UrlData url)
    {
        Web.Update(url);
        Reload();
        Select(url);
    }

    internal void DeleteUrls(IEnumerable<UrlData> selected)
    {
        foreach (var url in selected)
        {
            Web.Delete(url.Id);
            // The warning and update mark go with the entry, so no document stays keyed by a
            // deleted id.
            Warnings.Delete(url.Id);
            Updates.Delete(url.Id);
        }
        Reload();
    }

    /// <summary>Swaps the selected entry with its neighbour in the shown list.</summary>
    internal void MoveUrl(int step)
    {
        var url = SelectedUrls().FirstOrDefault();
        var index = url == null ? -1 : filteredUrls.FindIndex(u => u.Id == url.Id);
        // No selection, or a step past either end of the shown list, does nothing. Under a group
        // the neighbour is the next shown entry, even if entries of other groups lie between them
        // in the full order.
        if (index < 0 || index + step < 0 || index + step >= filteredUrls.Count) return;
        var other = filteredUrls[index + step];
        (url.Order, other.Order) = (other.Order, url.Order);
        Web.Update([url, other]);
        // A column sort would reorder the rows and hide the move; removing the sorter shows the
        // rows in Order.
        watchListView.ListViewItemSorter = null;
        Reload();
        Select(url);
    }

    private void AddClick(object sender, EventArgs e)
    {
        using var form = new UrlEditForm { Text = "Add URL", Url = "https://", Selector = "" };
        // ReadForm fills a fresh entry, and AddUrl then gives it its Order and group.
        if (form.ShowDialog(this) == DialogResult.OK) AddUrl(ReadForm(form, new UrlData()));
    }

    private void EditClick(object sender, EventArgs e)
    {
        var url = SelectedUrls().FirstOrDefault();
        if (url == null) return;
        using var form = new UrlEditForm
        {
            Text = "Edit URL", EntryName = url.Name, Url = url.Url, Method = url.Method, Selector = url.Selector, UseWebView2 = url.UseWebView2,
            FirstElementOnly = url.FirstElementOnly, WaitingTime = url.WaitingTime, PreviousResults = url.PreviousResults,
            GetContentLength = url.GetContentLength, GetLastModified = url.GetLastModified,
            HeadContentLength = url.HeadContentLength, HeadLastModified = url.HeadLastModified,
        };
        // ReadForm writes into the same object, which UpdateUrl saves under its existing Id.
        if (form.ShowDialog(this) == DialogResult.OK) UpdateUrl(ReadForm(form, url));
    }

    /// <summary>
    /// Copies the form's settings onto the entry. Order, group, checked time and results are left
    /// as they were.
    /// </summary>
    internal static UrlData ReadForm(UrlEditForm form, UrlData url)
    {
        url.Name = form.EntryName;
        url.Url = form.Url;
        url.Method = form.SelectedMethod;
        url.Selector = form.Selector;
        url.UseWebView2 = form.UseWebView2;
        url.FirstElementOnly = form.FirstElementOnly;
        url.WaitingTime = form.WaitingTime;
        url.GetContentLength = form.GetContentLength;
        url.GetLastModified = form.GetLastModified;
        url.HeadContentLength = form.HeadContentLength;
        url.HeadLastModified = form.HeadLastModified;
        return url;
    }

    private void DeleteClick(object sender, EventArgs e)
    {
        var selected = SelectedUrls();
        // The wording follows the count, for example "Delete 1 entry?" or "Delete 3 entries?".
        if (selected.Count > 0 && Confirm(this, $"Delete {selected.Count} entr{(selected.Count == 1 ? "y" : "ies")}?")) DeleteUrls(selected);
    }

    /// <summary>Selects the first shown entry from start on whose name, URL or selector holds the text.</summary>
    internal int FindNext(string text, int start)
    {
        var items = watchListView.Items.Cast<ListViewItem>().ToList();
        // The start is clamped to the range from 0 to the row count, and a start at the end finds
        // nothing. Matching ignores case, under the current culture.
        var index = items.FindIndex(Math.Min(Math.Max(start, 0), items.Count), i =>
            new[] { ((UrlData)i.Tag).Name, ((UrlData)i.Tag).Url, ((UrlData)i.Tag).Selector }.Any(s => s.IndexOf(text, StringComparison.CurrentCultureIgnoreCase) >= 0));
        if (index >= 0) Select((UrlData)items[index].Tag);
        // The returned value is the row position, from which SearchDialog continues one row later;
        // -1 means no match.
        return index;
    }

    #endregion

    #region Groups

    internal void AddGroup(string name)
    {
        // The same rule as AddUrl: the new group goes after the highest Order.
        Groups.Insert(new UrlGroup { Name = name, Order = groups.Count == 0 ? 0 : groups.Max(g => g.Order) + 1 });
        Reload();
    }

    internal void RenameGroup(UrlGroup group, string name)
    {
        group.Name = name;
        Groups.Update(group);
        Reload();
    }

    /// <summary>Deletes the group; its entries stay, in no group.</summary>
    internal void DeleteGroup(UrlGroup group)
    {
        foreach (var url in urls.Where(u => u.GroupId == group.Id))
        {
            // -1 is the same id that MoveToGroupClick uses for "(No group)", so these entries then
            // show only under "(All)".
            url.GroupId = -1;
            Web.Update(url);
        }
        Groups.Delete(group.Id);
        // Selecting "(All)" first means Reload keeps index 0, which still exists after the group
        // list shrinks.
        groupListBox.SelectedIndex = 0;
        Reload();
    }

    internal void MoveToGroup(IEnumerable<UrlData> selected, int groupId)
    {
        foreach (var url in selected)
        {
            url.GroupId = groupId;
            Web.Update(url);
        }
        Reload();
    }

    internal void SelectGroup(int index) => groupListBox.SelectedIndex = index;

    private void MoveGroup(int step)
    {
        // One is subtracted to skip "(All)"; under "(All)" the index is -1 and nothing moves.
        var index = groupListBox.SelectedIndex - 1;
        if (index < 0 || index + step < 0 || index + step >= groups.Count) return;
        (groups[index].Order, groups[index + step].Order) = (groups[index + step].Order, groups[index].Order);
        Groups.Update([groups[index], groups[index + step]]);
        // The selection follows the moved group. For example, with B at list index 2 and step -1,
        // B swaps Order with A and the selection goes to 1, where B sits after Reload.
        groupListBox.SelectedIndex += step;
        Reload();
    }

    private void AddGroupClick(object sender, EventArgs e)
    {
        if (Prompt(this, "Group name", "") is { } name) AddGroup(name);
    }

    private void RenameGroupClick(object sender, EventArgs e)
    {
        if (SelectedGroup is { } group && Prompt(this, "Group name", group.Name) is { } name) RenameGroup(group, name);
    }

    private void DeleteGroupClick(object sender, EventArgs e)
    {
        if (SelectedGroup is { } group && Confirm(this, $"Delete the group \"{group.Name}\"? Its entries are kept.")) DeleteGroup(group);
    }

    private void MoveToGroupClick(object sender, EventArgs e)
    {
        var selected = SelectedUrls();
        if (selected.Count == 0) return;
        using var form = new ItemSelectionForm { Text = "Move to group", Items = ["(No group)", .. groups.Select(g => g.Name)], SelectedIndex = -1 };
        // Item 0 is "(No group)", saved as -1; item i is groups[i - 1].
        if (form.ShowDialog(this) == DialogResult.OK && form.SelectedIndex >= 0)
            MoveToGroup(selected, form.SelectedIndex == 0 ? -1 : groups[form.SelectedIndex - 1].Id);
    }

    #endregion

    #region Update check

    /// <summary>
    /// Checks each entry in turn; a changed result marks the entry updated, and a failure is kept
    /// as the entry's warning without stopping the run. Returns false while another run is busy.
    /// </summary>
    internal async Task<bool> CheckAsync(IList<UrlData> targets)
    {
        // A second call while a run is in progress returns false at once and checks nothing.
        if (isBusy) return false;
        isBusy = true;
        // The list is copied, so the run visits a fixed set of entries even if the passed list
        // changes meanwhile.
        var list = targets.ToList();
        // Marks where this run's log text starts, so the finally block appends only that part to
        // the log file.
        var logStart = textBuffer.Length;
        // Maximum stays at least 1, even for an empty list; Value then rises by one for each
        // entry.
        checkProgressBar.Maximum = Math.Max(list.Count, 1);
        checkProgressBar.Value = 0;
        try
        {
            foreach (var url in list)
            {
                progressStatusLabel.Text = url.Name;
                try
                {
                    var result = await FetchAsync(url);
                    // A successful fetch clears any warning left by an earlier failure.
                    Warnings.Delete(url.Id);
                    if (result != url.Results)
                    {
                        // The update mark is set only if the entry was checked before. The first
                        // result of a never-checked entry (zero ticks) is logged as "first result"
                        // and gets no mark.
                        if (url.CheckedTime.Ticks != 0) Updates.Upsert(new BsonDocument { ["_id"] = url.Id });
                        // The current result becomes the previous one, so Compare shows the last
                        // two results that differed.
                        url.PreviousResults = url.Results;
                        url.Results = result;
                        Log(url, url.CheckedTime.Ticks != 0 ? "updated" : "first result");
                    }
                    // The checked time is set and the entry saved even when the result is
                    // unchanged.
                    url.CheckedTime = DateTime.Now;
                    Web.Update(url);
                }
                catch (Exception ex)
                {
                    // On failure the entry is not saved, so its results and checked time stay as
                    // they were. The warning holds the message, and the loop moves on to the next
                    // entry.
                    Warnings.Upsert(new BsonDocument { ["_id"] = url.Id, ["Message"] = ex.Message });
                    Log(url, ex.Message);
                }
                checkProgressBar.Value++;
            }
        }
        finally
        {
            isBusy = false;
            // Runs even when the loop throws, so the busy flag is released, this run's log is
            // written and the list is reloaded.
            if (_logPath != null) File.AppendAllText(_logPath, textBuffer.ToString(logStart, textBuffer.Length - logStart));
            // Counts the checked entries that carry an update mark, including marks from earlier
            // runs that have not been cleared.
            progressStatusLabel.Text = $"{list.Count(u => Updates.FindById(u.Id) != null)} updated";
            checkedTimeStatusLabel.Text = $"Checked {DateTime.Now.ToString(LogFormatting.TimestampFormat)}";
            Reload();
        }
        return true;
    }

    /// <summary>
    /// Lines go to the in-memory text that Show log displays; CheckAsync copies each run's part to
    /// the log file.
    /// </summary>
    private void Log(UrlData url, string message) =>
        textBuffer.AppendLine($"[{DateTime.Now.ToString(LogFormatting.TimestampFormat)} - {url.Name}] {message}");

    private void ClearUpdateMarks()
    {
        // Removes every mark, so no entry is drawn bold after the Reload.
        Updates.DeleteAll();
        Reload();
    }

    private async Task<string> FetchAsync(UrlData url)
    {
        if (url.Method == UrlMethod.METHOD_REQUEST_SELECTOR)
        {
            // With the selector method, the whole HTML comes from the browser pane or a download
            // and is reduced to the text the selector picks.
            var html = url.UseWebView2 ? await ReadThroughBrowserAsync(url) : await DownloadHtmlAsync(url.Url);
            return SelectText(html, url.Selector, url.FirstElementOnly);
        }
        // Any method other than HEAD sends a GET.
        var head = url.Method == UrlMethod.METHOD_REQUEST_HEAD;
        using var request = new HttpRequestMessage(head ? HttpMethod.Head : HttpMethod.Get, url.Url);
        request.Headers.UserAgent.ParseAdd(userAgent);
        using var response = await Client.SendAsync(request);
        response.EnsureSuccessStatusCode();
        // The Content-Length header wins. Without it, a GET counts the body bytes, while a HEAD
        // leaves the length empty, which gives "Content-Length: " with no value.
        var length = response.Content.Headers.ContentLength ?? (head ? null : (await response.Content.ReadAsByteArrayAsync()).Length);
        var lines = new List<string>();
        // The flags for the request's method choose which header lines form the result. With none
        // chosen, the result is an empty string every time.
        if (head ? url.HeadContentLength : url.GetContentLength) lines.Add("Content-Length: " + length);
        // The "r" format gives the RFC 1123 date form; a missing header leaves the value empty.
        if (head ? url.HeadLastModified : url.GetLastModified) lines.Add("Last-Modified: " + response.Content.Headers.LastModified?.ToString("r"));
        return string.Join(TextConstants.Newline, lines);
    }

    private async Task<string> DownloadHtmlAsync(string address)
    {
        using var request = new HttpRequestMessage(HttpMethod.Get, address);
        request.Headers.UserAgent.ParseAdd(userAgent);
        using var response = await Client.SendAsync(request);
        response.EnsureSuccessStatusCode();
        // The page is read as bytes, so the encoding can come from the page's own meta tag as well
        // as from the header.
        var bytes = await response.Content.ReadAsByteArrayAsync();
        return PickEncoding(response.Content.Headers.ContentType?.ToString(), bytes).GetString(bytes);
    }

    /// <summary>
    /// The charset of the Content-Type header wins, then the page's own meta charset, then UTF-8.
    /// </summary>
    internal static Encoding PickEncoding(string contentType, byte[] page)
    {
        var header = CharsetRegex.Instance.Match(contentType ?? "");
        // Only the first 4096 bytes, read as ASCII, are searched for a meta charset.
        var meta = CharsetMetaRegex.Instance.Match(Encoding.ASCII.GetString(page, 0, Math.Min(page.Length, 4096)));
        // The meta charset can come from either of two capture groups. When both the header and
        // the meta search fail, the name is empty.
        var name = header.Success ? header.Groups[1].Value : meta.Groups[2].Success ? meta.Groups[2].Value : meta.Groups[5].Value;
        try
        {
            // An empty name, or one that GetEncoding rejects with ArgumentException, falls back to
            // UTF-8 without a byte order mark.
            return name.Length > 0 ? Encoding.GetEncoding(name) : new UTF8Encoding(false);
        }
        catch (ArgumentException)
        {
            return new UTF8Encoding(false);
        }
    }

    private async Task<string> ReadThroughBrowserAsync(UrlData url)
    {
        // Awaited here, so CoreWebView2 exists before navigating even if the start begun on load
        // has not finished.
        await browserPane.EnsureCoreWebView2Async();
        browserPane.CoreWebView2.Navigate(url.Url);
        // Waits WaitingTime seconds no matter when the page finishes loading; for example, 3 gives
        // three seconds. The page loads in the visible pane.
        await Task.Delay(TimeSpan.FromSeconds(url.WaitingTime));
        // ExecuteScriptAsync returns the script result JSON-encoded, so it is decoded to a plain
        // string, and a JSON null becomes "".
        return JsonSerializer.Deserialize<string>(await browserPane.CoreWebView2.ExecuteScriptAsync(HtmlConstants.DomSnapshotScript)) ?? "";
    }

    /// <summary>The normalised text of the elements the selector picks, or of the first only.</summary>
    internal static string SelectText(string html, string selector, bool firstElementOnly)
    {
        var document = new HtmlParser().ParseDocument(html);
        // QuerySelector gives null when nothing matches. Nulls are dropped below, so no match
        // yields an empty string.
        var elements = firstElementOnly ? [document.QuerySelector(selector)] : document.QuerySelectorAll(selector).ToArray();
        return Normalize(string.Join(TextConstants.Newline, elements.Where(e => e != null).Select(e => e.TextContent)));
    }

    /// <summary>One line break style, no spaces at line ends, no blank lines.</summary>
    internal static string Normalize(string text)
    {
        // The three replacements run in this order, and the final Trim removes whitespace left at
        // both ends.
        text = LineBreakPattern.Instance.Replace(text, TextConstants.Newline);
        text = TrailingSpaceRegex.Instance.Replace(LeadingSpaceRegex.Instance.Replace(text, ""), "");
        return BlankLineRegex.Instance.Replace(text, "").Trim();
    }

    #endregion

    #region Compare

    /// <summary>
    /// Writes the previous and current results to files and starts the compare program that the
    /// registry names on them. Returns the started process, or null when none is set up.
    /// </summary>
    internal Process Compare(UrlData url)
    {
        // A missing registry key, a missing value, or a value that is not a string all give null,
        // and Compare then returns null.
        var executable = Registry.CurrentUser.OpenSubKey(WinMergeConstants.RegistryKeyPath)?.GetValue(WinMergeConstants.ExecutableValueName) as string;
        if (string.IsNullOrEmpty(executable)) return null;
        // Each entry gets its own folder under the temp path, and its two files are overwritten on
        // every compare.
        var folder = Path.Combine(Path.GetTempPath(), "compare-" + url.Id);
        Directory.CreateDirectory(folder);
        var left = Path.Combine(folder, "previous" + FileExtensions.TxtExtension);
        var right = Path.Combine(folder, "current" + FileExtensions.TxtExtension);
        File.WriteAllText(left, url.PreviousResults);
        File.WriteAllText(right, url.Results);
        // The paths and descriptions are quoted, so spaces in the temp path do not split them into
        // separate arguments.
        var arguments = string.Join(TextConstants.Space, WinMergeConstants.EscapeOption, WinMergeConstants.NoMruOption,
            WinMergeConstants.ReadOnlyLeftOption, WinMergeConstants.ReadOnlyRightOption,
            WinMergeConstants.LeftDescriptionOption, "\"Previous\"", WinMergeConstants.RightDescriptionOption, "\"Current\"", $"\"{left}\"", $"\"{right}\"");
        // UseShellExecute false starts the named executable directly with these arguments.
        return Process.Start(new ProcessStartInfo(executable, arguments) { UseShellExecute = false });
    }

    private void CompareClick(object sender, EventArgs e)
    {
        // The error shows only when there is a selection and no compare program; with nothing
        // selected the click does nothing.
        if (SelectedUrls().FirstOrDefault() is { } url && Compare(url) == null)
            new MessageDialog("No compare program is set up.", MessageDialog.DialogKind.Error).ShowDialog(this);
    }

    #endregion
}
