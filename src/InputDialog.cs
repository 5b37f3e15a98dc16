/*
 * Prompt form whose table layout holds a label, a PasteGuardTextBox and OK and Cancel ActionButton
 * controls. Callers can only write Prompt and only read Result, and Result, being get-only, is set
 * during construction.
 */
internal sealed class InputDialog : Form
{
    string inputText;
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TableLayoutPanel layoutPanel;
    private System.Windows.Forms.Label promptLabel;
    private PasteGuardTextBox inputTextBox;
    private ActionButton okField;
    private ActionButton cancelField;
    [System.ComponentModel.Browsable(false)]
    internal string Prompt { private get; set; }
    [System.ComponentModel.Browsable(false)]
    internal string Result { get; }
}
