/*
 * Holds a window's left and top position and its width and height.
 */
namespace WUC;

/// <summary>
/// ウィンドウの位置と大きさの設定
/// </summary>
internal sealed class Settings
{
    public int Left { get; set; }

    public int Top { get; set; }

    public int Width { get; set; }

    public int Height { get; set; }
}
