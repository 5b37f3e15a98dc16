// The main window's jobs, run through MainForm as the program starts it.
using System.Text;
using LiteDB;
using WUC;

public sealed class MainFormTests
{
    /// <summary>
    /// Shows the form and pumps pending messages once, so its load work has run before the test
    /// calls into it.
    /// </summary>
    private static MainForm Open(LiteDatabase database)
    {
        var form = new MainForm(database, false, null);
        form.Show();
        Application.DoEvents();
        return form;
    }

    public void EntriesAreAddedEditedDeletedAndKeptInTheDataFile()
    {
        // GetTempFileName creates an empty file. Deleting it leaves a fresh path, so LiteDB starts
        // a new data file there.
        var path = Path.GetTempFileName();
        File.Delete(path);
        using (var database = new LiteDatabase(path))
        using (var form = Open(database))
        {
            form.AddUrl(new UrlData { Name = "one", Url = "http://127.0.0.1/a", Selector = "p" });
            form.AddUrl(new UrlData { Name = "two", Url = "http://127.0.0.1/b", Method = UrlMethod.METHOD_REQUEST_HEAD });
            form.AddUrl(new UrlData { Name = "three", Url = "http://127.0.0.1/c" });
            var two = form.Urls[1];
            two.Name = "two edited";
            form.UpdateUrl(two);
            form.DeleteUrls([form.Urls[0]]);
        }
        // A second database and form on the same path act as a restart. The expected names show
        // "one" deleted, "two" renamed and "three" untouched, in the order they were added.
        using (var database = new LiteDatabase(path))
        using (var form = Open(database))
        {
            Check.Equal("two edited|three", string.Join("|", form.Urls.Select(u => u.Name)), "entries after a restart, in order");
            Check.That(form.Urls[0].Order < form.Urls[1].Order, "order kept");
        }
    }

    public void GroupsFilterTheListAndEntriesMoveBetweenThem()
    {
        using var database = new LiteDatabase(new MemoryStream());
        using var form = Open(database);
        form.AddUrl(new UrlData { Name = "a", Url = "http://127.0.0.1/a" });
        form.AddUrl(new UrlData { Name = "b", Url = "http://127.0.0.1/b" });
        form.AddGroup("news");
        form.AddGroup("shops");
        form.RenameGroup(form.UrlGroups[1], "stores");
        form.MoveToGroup([form.Urls[0]], form.UrlGroups[0].Id);
        // SelectGroup indices run one ahead of UrlGroups: 1 shows news (UrlGroups[0]) and 2 shows
        // stores.
        form.SelectGroup(1);
        Check.Equal("a", string.Join("|", form.FilteredUrls.Select(u => u.Name)), "news shows its entry only");
        form.SelectGroup(2);
        Check.Equal(0, form.FilteredUrls.Count, "stores is empty");
        // Deleting a group shows all entries again and moves that group's entries to GroupId -1,
        // meaning no group.
        form.DeleteGroup(form.UrlGroups[0]);
        Check.Equal("stores", string.Join("|", form.UrlGroups.Select(g => g.Name)), "groups left");
        Check.Equal(2, form.FilteredUrls.Count, "all shown after a delete");
        Check.That(form.Urls.All(u => u.GroupId == -1), "entries of a deleted group are in no group");
    }

    public void CheckMarksOnlyChangedEntriesAndReportsAFailure()
    {
        using var pages = new Pages();
        using var database = new LiteDatabase(new MemoryStream());
        using var form = Open(database);
        pages.Set("s", "<html><body><p class=x> price 10 </p><p>ad 1</p></body></html>");
        pages.Set("same", "<p class=x>fixed</p>");
        pages.Set("g", "12345");
        pages.Set("h", "abc");
        form.AddUrl(new UrlData { Name = "selector", Url = pages.Root + "s", Selector = "p.x" });
        form.AddUrl(new UrlData { Name = "unchanged", Url = pages.Root + "same", Selector = "p.x" });
        form.AddUrl(new UrlData { Name = "get", Url = pages.Root + "g", Method = UrlMethod.METHOD_REQUEST_GET, GetContentLength = true });
        form.AddUrl(new UrlData { Name = "head", Url = pages.Root + "h", Method = UrlMethod.METHOD_REQUEST_HEAD, HeadLastModified = true });
        form.AddUrl(new UrlData { Name = "missing", Url = pages.Root + "gone", Selector = "p" });
        Check.That(Check.Wait(form.CheckAsync([.. form.Urls])), "first run");
        // The first run records baselines. "price 10" is the p.x text with its edge spaces
        // trimmed, and "Content-Length: 5" is the byte count of "12345".
        Check.Equal("price 10", form.Urls[0].Results, "selector result");
        Check.Equal("Content-Length: 5", form.Urls[2].Results, "GET result");

        // Between runs, the selector, GET and HEAD pages change in the part each compares: the
        // text, the length from 5 to 6, and Last-Modified. The "same" page stays put, and "gone"
        // was never served, so it answers 404.
        pages.Set("s", "<html><body><p class=x>price 12</p><p>ad 2</p></body></html>");
        pages.Set("g", "123456");
        pages.Set("h", "abc", modified: new DateTime(2026, 2, 1, 0, 0, 0, DateTimeKind.Utc));
        // The run is started but not awaited, so the immediate second call finds a run in progress
        // and its task yields false.
        var run = form.CheckAsync([.. form.Urls]);
        Check.That(!Check.Wait(form.CheckAsync([.. form.Urls])), "a second run is refused while one is busy");
        Check.Wait(run);

        // Updated and failed entries are read back from the Update and WebWarning collections by
        // their _id, which the test matches against entry Ids.
        var updates = database.GetCollection("Update").FindAll().Select(d => d["_id"].AsInt32).ToList();
        Check.Equal("selector|get|head", string.Join("|", form.Urls.Where(u => updates.Contains(u.Id)).Select(u => u.Name)), "updated entries");
        Check.Equal("price 10", form.Urls[0].PreviousResults, "old result kept");
        var warnings = database.GetCollection("WebWarning").FindAll().Select(d => d["_id"].AsInt32).ToList();
        Check.Equal("missing", string.Join("|", form.Urls.Where(u => warnings.Contains(u.Id)).Select(u => u.Name)), "failures recorded");
        Check.That(form.Urls[3].CheckedTime.Ticks != 0, "entries after the failure were checked");
    }

    public void BrowserEntriesAreReadThroughThePane()
    {
        using var pages = new Pages();
        using var database = new LiteDatabase(new MemoryStream());
        using var form = Open(database);
        // The div's text has edge spaces and a blank line. The expected result keeps one line
        // break between hello and world and drops the rest.
        pages.Set("w", "<div id=n>  hello\r\n\r\n  world </div>");
        form.AddUrl(new UrlData { Name = "pane", Url = pages.Root + "w", Selector = "#n", UseWebView2 = true });
        Check.Wait(form.CheckAsync([.. form.Urls]));
        Check.Equal("hello\nworld", form.Urls[0].Results, "text read through the pane");
    }

    public void CheckLogHoldsEachLineOnce()
    {
        using var pages = new Pages();
        using var database = new LiteDatabase(new MemoryStream());
        var log = Path.GetTempFileName();
        // Unlike Open, this passes true and a log file path. Each of the three runs serves
        // different text, and the file is expected to end with exactly three lines.
        using var form = new MainForm(database, true, log);
        form.Show();
        form.AddUrl(new UrlData { Name = "logged", Url = pages.Root + "l", Selector = "p" });
        foreach (var text in new[] { "one", "two", "three" })
        {
            pages.Set("l", $"<p>{text}</p>");
            Check.Wait(form.CheckAsync([.. form.Urls]));
        }
        Check.Equal(3, File.ReadAllLines(log).Length, "lines in the log file after three runs");
    }

    public void MessageWindowTakesTheSizeOfItsTextAndButtons()
    {
        // The long confirmation text is used only to check that the window grew past a minimum
        // readable size.
        using var dialog = new MessageDialog("Delete the group \"news\"? Its entries are kept.", MessageDialog.DialogKind.Confirmation);
        dialog.Show();
        Application.DoEvents();
        Check.That(dialog.ClientSize.Width > 200 && dialog.ClientSize.Height > 60, $"a readable window, not {dialog.ClientSize}");
    }

    public void WindowPositionIsSavedAndRestored()
    {
        using var database = new LiteDatabase(new MemoryStream());
        using (var form = Open(database))
        {
            // The in-memory database outlives both forms, so the second form reads what the first
            // saved when it closed. Only the size is checked, not the position.
            form.Bounds = new Rectangle(30, 40, 700, 500);
            form.Close();
        }
        using (var form = Open(database))
            Check.Equal(new Size(700, 500), form.Size, "restored size");
    }

    public void SearchSelectsTheNextMatchAndSaysWhenNoneIsLeft()
    {
        using var database = new LiteDatabase(new MemoryStream());
        using var form = Open(database);
        form.AddUrl(new UrlData { Name = "news", Url = "http://127.0.0.1/n" });
        form.AddUrl(new UrlData { Name = "shop", Url = "http://127.0.0.1/s" });
        form.AddUrl(new UrlData { Name = "more news", Url = "http://127.0.0.1/m" });
        // FindNext ignores case and searches from the given index inclusive. From 1 it skips
        // "shop" and finds "more news" at 2. From 3, past the last entry, it returns -1.
        Check.Equal(0, form.FindNext("NEWS", 0), "first match");
        Check.Equal(2, form.FindNext("news", 1), "next match");
        Check.Equal(-1, form.FindNext("news", 3), "none left");
    }

    public void CompareStartsTheConfiguredProgramOnBothResults()
    {
        // The path climbs five directories from the test output folder to a script under stubs.
        // The script is registered under the current user's key as the compare program.
        var standIn = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/winmerge-standin.sh"));
        Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\" + WinMergeConstants.RegistryKeyPath, WinMergeConstants.ExecutableValueName, standIn);
        using var database = new LiteDatabase(new MemoryStream());
        using var form = Open(database);
        var url = new UrlData { Name = "c", Url = "http://127.0.0.1/c", PreviousResults = "price 10", Results = "price 12" };
        form.AddUrl(url);
        // Compare returns the started process. After it exits, the test reads a .diff file in a
        // temp folder named from the entry Id and expects unified-diff lines for the old and new
        // results.
        using var process = form.Compare(url);
        process.WaitForExit();
        var diff = File.ReadAllText(Path.Combine(Path.GetTempPath(), "compare-" + url.Id, "current.txt.diff"));
        Check.That(diff.Contains("-price 10") && diff.Contains("+price 12"), "the difference is shown");
    }
}

public sealed class RuleTests
{
    public void EncodingComesFromTheHeaderThenTheMetaTagThenUtf8()
    {
        var page = Encoding.ASCII.GetBytes("<meta charset=\"iso-8859-1\">");
        // The header charset wins over the page's meta tag. An unknown header charset falls back
        // to UTF-8, not to the meta tag's value, as the "nonsense" case expects.
        Check.Equal("shift_jis", MainForm.PickEncoding("text/html; charset=Shift_JIS", page).WebName, "header wins");
        Check.Equal("iso-8859-1", MainForm.PickEncoding("text/html", page).WebName, "meta charset");
        var equiv = Encoding.ASCII.GetBytes("<meta http-equiv=\"Content-Type\" content=\"text/html; charset=euc-jp\">");
        Check.Equal("euc-jp", MainForm.PickEncoding(null, equiv).WebName, "http-equiv charset");
        Check.Equal("utf-8", MainForm.PickEncoding("text/html; charset=nonsense", page).WebName, "unknown charset");
        Check.Equal("utf-8", MainForm.PickEncoding(null, []).WebName, "nothing declared");
    }

    public void SelectorTakesAllMatchesOrTheFirstOnly()
    {
        const string html = "<ul><li>one</li><li>two</li></ul>";
        // Matches are joined with a newline, and no match gives an empty string.
        Check.Equal("one\ntwo", MainForm.SelectText(html, "li", false), "all matches");
        Check.Equal("one", MainForm.SelectText(html, "li", true), "first only");
        Check.Equal("", MainForm.SelectText(html, "table", true), "no match");
    }

    public void NormalisingDropsEdgeSpacesAndBlankLines()
    {
        // Traced: the text splits on \r\n, \r and \n, and each line is trimmed of spaces and tabs.
        // Blank lines are dropped, leaving "a b", "c" and "d", with the inner space of "a b" kept.
        Check.Equal("a b\nc\nd", MainForm.Normalize("  a b \t\r\n\r\n\t c\r d  \n \n"), "normalised text");
    }

    public void UrlEditFormRefusesAnEmptyFieldOrABadSelector()
    {
        // CanSubmit needs a name and a non-blank URL. For the selector method only, it also needs
        // a selector that parses, so "p[" is refused until the method becomes GET.
        using var form = new UrlEditForm { EntryName = "n", Url = "http://127.0.0.1/", Selector = "div > p" };
        Check.That(form.CanSubmit, "a full entry is accepted");
        form.Selector = "p[";
        Check.That(!form.IsSelectorValid && !form.CanSubmit, "a bad selector is refused");
        form.Method = UrlMethod.METHOD_REQUEST_GET;
        Check.That(form.CanSubmit, "the selector is not asked of GET");
        form.Url = " ";
        Check.That(!form.CanSubmit, "an empty URL is refused");
        form.Url = "http://127.0.0.1/";
        form.EntryName = "";
        Check.That(!form.CanSubmit, "an empty name is refused");
    }
}
