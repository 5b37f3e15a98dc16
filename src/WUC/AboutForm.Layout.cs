/*
 * Lays out the About window: the program's name, version and copyright, then each library with
 * its version and a link that opens its licence.
 */
using System.Reflection;

namespace WUC;

internal sealed partial class AboutForm
{
    /// <summary>
    /// Stacks the name, version, company, description and library header as full-width rows of a
    /// four-column grid. It then adds one four-cell row per library and the Close button last. The
    /// grid fills cells in the order controls are added, so that order is the on-screen order.
    /// </summary>
    internal AboutForm()
    {
        var assembly = Assembly.GetExecutingAssembly().GetName();
        _layoutPanel = new TableLayoutPanel { Dock = DockStyle.Fill, ColumnCount = 4, Padding = new Padding(12) };
        // The bold fonts are built from the form's own Font, so they keep its family and size.
        _nameLabel = new Label { Text = assembly.Name, AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
        _versionLabel = new Label { Text = "Version " + assembly.Version, AutoSize = true };
        _copyrightLabel = new Label { Text = Application.CompanyName, AutoSize = true };
        _descriptionLabel = new Label { Text = "Watches web pages and shows what changed.", AutoSize = true };
        _librariesLabel = new Label { AutoSize = true };
        _librariesHeaderLabel = new Label { Text = "Libraries", AutoSize = true, Font = new Font(Font, FontStyle.Bold) };
        _closeButton = new ActionButton { Text = "Close", DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right };
        foreach (var label in new[] { _nameLabel, _versionLabel, _copyrightLabel, _descriptionLabel, _librariesLabel, _librariesHeaderLabel })
        {
            _layoutPanel.Controls.Add(label);
            _layoutPanel.SetColumnSpan(label, 4);
        }
        (_angleSharpPictureBox, _angleSharpNameLabel, _angleSharpVersionLabel, _angleSharpLicenseLink) = AddLibrary("AngleSharp", AngleSharpVersion, AngleSharpLicenseUrl);
        (_liteDbPictureBox, _liteDbNameLabel, _liteDbVersionLabel, _liteDbLicenseLink) = AddLibrary("LiteDB", LiteDbVersion, LiteDbLicenseUrl);
        (_webView2PictureBox, _webView2NameLabel, _webView2VersionLabel, _webView2LicenseLink) = AddLibrary("WebView2", WebView2Version, WebView2LicenseUrl);
        _layoutPanel.Controls.Add(_closeButton);
        _layoutPanel.SetColumnSpan(_closeButton, 4);
        Controls.Add(_layoutPanel);
        // Enter and Esc both close the window through the same button, whose DialogResult closes
        // it without a handler.
        AcceptButton = CancelButton = _closeButton;
        ClientSize = new Size(420, 300);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = MinimizeBox = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "About";
    }

    /// <summary>
    /// Adds one row to the grid: a 16-pixel picture box, the name, the version and a licence link.
    /// It returns the four controls so the constructor can keep them in fields. The click handler
    /// uses the captured licenseUrl, which the link's Tag also holds.
    /// </summary>
    private (PictureBox, Label, Label, LinkLabel) AddLibrary(string name, string version, string licenseUrl)
    {
        var row = (new PictureBox { Size = new Size(16, 16) }, new Label { Text = name, AutoSize = true },
            new Label { Text = version, AutoSize = true }, new LinkLabel { Text = "License", AutoSize = true, Tag = licenseUrl });
        row.Item4.LinkClicked += (_, _) => MessageDialog.OpenLink(this, licenseUrl);
        _layoutPanel.Controls.AddRange([row.Item1, row.Item2, row.Item3, row.Item4]);
        return row;
    }
}
