/*
 * Settings form with URL and file-name text boxes, then three mode sets (selector, header, page),
 * each a radio button, a description label and an option panel. The selector panel has a text box,
 * two option check boxes and a help link. The header and page panels each have length and modified
 * check boxes with help links. Callers pass values in through write-only properties and read
 * results through get-only ones.
 */
internal sealed class HttpOptionsForm : Form
{
    /// <summary>
    /// Reference pages on CSS selectors and on the Content-Length and Last-Modified headers,
    /// matching the help link labels by name.
    /// </summary>
    private const string CssSelectorsHelpUrl = "https://developer.mozilla.org/docs/Web/CSS/CSS_selectors";
    private const string ContentLengthHelpUrl = "https://developer.mozilla.org/docs/Web/HTTP/Reference/Headers/Content-Length";
    private const string LastModifiedHelpUrl = "https://developer.mozilla.org/docs/Web/HTTP/Reference/Headers/Last-Modified";
    /// <summary>
    /// Private working copies, separate from the auto-properties below. The strings start empty
    /// rather than null, timeoutValue starts at zero, and every bool starts false,
    /// showDateCheckValue explicitly.
    /// </summary>
    string errorMessageText = "";
    string urlText = "";
    int timeoutValue = 0;
    string fileNameText = "";
    bool showSelectorsValue;
    bool showLengthValue;
    bool showModifiedValue;
    bool showHeadersValue;
    bool ignoreWhitespaceValue;
    bool showDateCheckValue = false;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel mainLayoutPanel;
    private System.Windows.Forms.Label urlLabel;
    private PasteGuardTextBox urlTextBox;
    private System.Windows.Forms.Label fileNameLabel;
    private PasteGuardTextBox fileNameTextBox;
    private System.Windows.Forms.GroupBox modeGroupBox;
    private System.Windows.Forms.TableLayoutPanel modeLayoutPanel;
    private System.Windows.Forms.RadioButton selectorRadioButton;
    private System.Windows.Forms.Label selectorDescriptionLabel;
    private System.Windows.Forms.TableLayoutPanel selectorLayoutPanel;
    private System.Windows.Forms.Label selectorLabel;
    private System.Windows.Forms.Label selectorNoteLabel;
    private System.Windows.Forms.LinkLabel selectorHelpLinkLabel;
    private PasteGuardTextBox selectorTextBox;
    private System.Windows.Forms.CheckBox selectorOptionCheckBox1;
    private System.Windows.Forms.CheckBox selectorOptionCheckBox2;
    private System.Windows.Forms.RadioButton headerRadioButton;
    private System.Windows.Forms.Label headerDescriptionLabel;
    private System.Windows.Forms.TableLayoutPanel headerLayoutPanel;
    private System.Windows.Forms.Label headerLabel;
    /// <summary>
    /// Header and page modes each have their own length and modified check boxes and help links, so
    /// the two sets are separate controls with separate states.
    /// </summary>
    private System.Windows.Forms.CheckBox headerLengthCheckBox;
    private System.Windows.Forms.LinkLabel headerLengthHelpLinkLabel;
    private System.Windows.Forms.CheckBox headerModifiedCheckBox;
    private System.Windows.Forms.LinkLabel headerModifiedHelpLinkLabel;
    private System.Windows.Forms.RadioButton pageRadioButton;
    private System.Windows.Forms.Label pageDescriptionLabel;
    private System.Windows.Forms.TableLayoutPanel pageLayoutPanel;
    private System.Windows.Forms.Label pageLabel;
    private System.Windows.Forms.CheckBox pageLengthCheckBox;
    private System.Windows.Forms.LinkLabel pageLengthHelpLinkLabel;
    private System.Windows.Forms.CheckBox pageModifiedCheckBox;
    private System.Windows.Forms.LinkLabel pageModifiedHelpLinkLabel;
    private System.Windows.Forms.TableLayoutPanel buttonLayoutPanel;
    private ActionButton okField;
    private ActionButton cancelField;
    /// <summary>
    /// ErrorMessage and the nine inputs after it have private getters, so outside code can only
    /// assign them and only this form can read them back.
    /// </summary>
    [System.ComponentModel.Browsable(false)]
    internal string ErrorMessage { private get; set; }
    internal string Url { private get; set; }
    internal int Timeout { private get; set; }
    internal string FileName { private get; set; }
    internal bool ShowSelectors { private get; set; }
    internal bool ShowLength { private get; set; }
    internal bool ShowModified { private get; set; }
    internal bool ShowHeaders { private get; set; }
    internal bool IgnoreWhitespaceOption { private get; set; }
    internal bool ShowDateCheck { private get; set; }
    /// <summary>
    /// The outputs are get-only auto-properties, assignable only in a constructor or initializer,
    /// so reading them never changes the form's state.
    /// </summary>
    [System.ComponentModel.Browsable(false)] internal string SelectorText { get; }
    [System.ComponentModel.Browsable(false)] internal string HeaderText { get; }
    internal int ResultCount { get; }
    [System.ComponentModel.Browsable(false)] internal string LengthText { get; }
    [System.ComponentModel.Browsable(false)] internal bool IsModified { get; }
    [System.ComponentModel.Browsable(false)] internal bool IsValid { get; }
    internal bool HasChanges { get; }
    internal bool IsChecked { get; }
    internal bool CanSave { get; }
    internal bool IsBusy { get; }
}
