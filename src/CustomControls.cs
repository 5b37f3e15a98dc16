using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

#pragma warning disable CA1812

/// <summary>
/// ホットキーの登録情報
/// </summary>
[SuppressMessage("Design", "CA1000")]
internal struct HotKeyRegistration
{
    /// <summary>
    /// ホットキー登録時に使用する名前
    /// </summary>
    private const string HotKeyName = "GlobalHotKey";

    /// <summary>
    /// ウィンドウハンドル
    /// </summary>
    private nint _windowHandle;
    /// <summary>
    /// (仮想)キーコード
    /// </summary>
    private int _keyCode;
    /// <summary>
    /// 修飾キー
    /// </summary>
    private uint _modifierFlags;
    /// <summary>
    /// ID
    /// </summary>
    private uint _id;
    /// <summary>
    /// アトム
    /// </summary>
    private ushort _atom;
    /// <summary>
    /// ホットキー登録フラグ
    /// </summary>
    private bool _registered;

    /// <summary>
    /// ウィンドウハンドル
    /// </summary>
    /// <value>ウィンドウハンドル</value>
    internal nint Handle
    {
        // A readonly getter lets the value be read through a readonly or in reference to this
        // struct without the compiler making a defensive copy first. The same holds for every
        // readonly get in this file.
        readonly get;
        // Because this is a struct, setting this on a copy (such as a value taken from a
        // collection or a method result) leaves the original unchanged.
        set;
    }

    /// <summary>
    /// キー
    /// </summary>
    /// <value>キー</value>
    internal int Key
    {
        readonly get;
        set;
    }

    /// <summary>
    /// 修飾キービットフラグ
    /// </summary>
    /// <value>修飾キービットフラグ</value>
    internal uint Modifiers
    {
        readonly get;
        set;
    }

    /// <summary>
    /// タイムスタンプ
    /// </summary>
    /// <value>タイムスタンプ</value>
    internal uint Timestamp
    {
        readonly get;
        set;
    }

    /// <summary>
    /// (仮想)キーコード
    /// </summary>
    /// <value>(仮想)キーコード</value>
    internal ushort VirtualKeyCode
    {
        // This is a ushort, while Key is an int, so the two can hold different ranges and are not
        // interchangeable without a cast.
        readonly get;
        set;
    }

    /// <summary>
    /// ホットキー登録フラグ
    /// </summary>
    /// <value><see langword="true"/>: 登録済み、<see langword="false"/>: 未登録</value>
    internal bool IsRegistered
    {
        // This property is separate from the private _registered field, and the shown code does
        // not tie the two together.
        readonly get;
        set;
    }

    /// <summary>
    /// 説明
    /// </summary>
    internal readonly string Description { get; }

    /// <summary>
    /// <c>Ctrl</c>キーを含むか
    /// </summary>
    internal readonly bool HasControl { get; }

    /// <summary>
    /// <c>Alt</c>キーを含むか
    /// </summary>
    internal readonly bool HasAlt { get; }

    /// <summary>
    /// <c>Shift</c>キーを含むか
    /// </summary>
    internal readonly bool HasShift { get; }

    /// <summary>
    /// <c>Windows</c>キーを含むか
    /// </summary>
    internal readonly bool HasWin { get; }

    /// <summary>
    /// 表示用の文字列
    /// </summary>
    internal readonly string DisplayText { get; }
}

/// <summary>
/// Listを少し機能追加したクラス
/// </summary>
[SuppressMessage("Design", "CA1010")]
internal sealed class CustomListBox : ListBox
{
    /// <summary>
    /// 選択項目があるかどうかを取得する
    /// </summary>
    internal bool HasSelection { get; }

    /// <summary>
    /// コピーできるかどうかを取得する
    /// </summary>
    internal bool CanCopy { get; }

    /// <summary>
    /// 絞り込み中かどうかを取得する
    /// </summary>
    [Browsable(false)]
    internal bool IsFiltered { get; }

    /// <summary>
    /// 並べ替え済みかどうかを取得する
    /// </summary>
    [Browsable(false)]
    internal bool IsSorted { get; }

    /// <summary>
    /// 選択項目の数を取得する
    /// </summary>
    [Browsable(false)]
    internal int SelectionCount { get; }
}

/// <summary>
/// Listに更に機能追加したクラス
/// </summary>
[SuppressMessage("Design", "CA1062")]
[SuppressMessage("Naming", "CA1720")]
internal sealed class CustomListView : ListView
{
    /// <summary>
    /// 列幅の調整の種類
    /// </summary>
    internal enum ColumnResizeMode
    {
        /// <summary>
        /// なし
        /// </summary>
        None,
        /// <summary>
        /// ヘッダ―に合わせて調整
        /// </summary>
        HeaderSize,
        /// <summary>
        /// 内容に合わせて調整
        /// </summary>
        ColumnContent,
        /// <summary>
        /// ヘッダ―と内容の両方に合わせて調整
        /// </summary>
        HeaderAndContent
    }

    /// <summary>
    /// カラム幅の最大値
    /// </summary>
    private int _maxColumnWidth;

    /// <summary>
    /// 並べ替え済みかどうか
    /// </summary>
    internal bool IsSorted { get; }

    /// <summary>
    /// グループ表示中かどうか
    /// </summary>
    internal bool IsGrouped { get; }

    /// <summary>
    /// ヘッダ―に並べ替えを表示するかどうか
    /// </summary>
    [Browsable(false)]
    internal bool ShowHeaderSorting { get; }

    /// <summary>
    /// 並べ替えを許可するかどうか
    /// </summary>
    [Browsable(false)]
    internal bool AllowReorder { get; }

    /// <summary>
    /// カラムの数
    /// </summary>
    [Browsable(false)]
    internal int ColumnCount { get; }

    /// <summary>
    /// カラムの間隔
    /// </summary>
    [Browsable(false)]
    [DefaultValue(0)]
    internal int ColumnSpacing { get; set; }

    /// <summary>
    /// 自動整列するかどうか
    /// </summary>
    [DefaultValue(true)]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new bool AutoArrange
    {
        get;
        set;
    }

    /// <summary>
    /// 並べ替えを有効にするかどうか
    /// </summary>
    [DefaultValue(true)]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public bool AllowSorting
    {
        get;
        set;
    }

    /// <summary>
    /// カラムのヘッダ―のスタイルを取得.設定する
    /// </summary>
    [DefaultValue(ColumnHeaderStyle.Nonclickable)]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new ColumnHeaderStyle HeaderStyle
    {
        get;
        set;
    }

    /// <summary>
    /// フォーカスが無い時に選択を隠すかどうか
    /// </summary>
    [DefaultValue(false)]
    [Localizable(false)]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new bool HideSelection
    {
        get;
        set;
    }

    /// <summary>
    /// 行全体を選択するかどうか
    /// </summary>
    [DefaultValue(true)]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public new bool FullRowSelect
    {
        get;
        set;
    }

    /// <summary>
    /// レイアウトを取得.設定する
    /// </summary>
    /// <remarks>
    /// <para>デフォルトは<see cref="System.Windows.Forms.View.Details"/></para>
    /// </remarks>
    [DefaultValue(View.Details)]
    [Browsable(true)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public View ViewMode
    {
        get;
        set;
    }
}

/// <summary>
/// 保留中の要求
/// </summary>
[SuppressMessage("Design", "CA1051")]
internal struct PendingRequest
{
    /// <summary>
    /// These private fields sit beside public-facing properties of similar meaning (Message,
    /// Handle), and no shown code links them. Treat each one as independent storage.
    /// </summary>
    private int _messageId;
    private string _text;
    private nint _sourceHandle;
    private nint _targetHandle;
    private string _name;

    /// <summary>
    /// 状態
    /// </summary>
    internal int Status
    {
        // The shown code gives no fixed set of values for Status, so it should not be read as an
        // enum.
        readonly get;
        set;
    }

    /// <summary>
    /// メッセージ
    /// </summary>
    internal string Message
    {
        readonly get;
        set;
    }

    /// <summary>
    /// ウィンドウのハンドル
    /// </summary>
    internal nint Handle
    {
        readonly get;
        set;
    }

    /// <summary>
    /// スレッドID
    /// </summary>
    internal nint ThreadId
    {
        // ThreadId is typed nint, so its width follows the process bitness: 4 bytes in a 32-bit
        // process and 8 in a 64-bit one.
        readonly get;
        set;
    }

    /// <summary>
    /// エラー内容
    /// </summary>
    internal string ErrorText
    {
        readonly get;
        set;
    }
}

#pragma warning restore CA1812
