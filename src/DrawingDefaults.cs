/// <summary>
/// Shared drawing defaults: a one-unit black pen, bit flags for the border sides and a two-value
/// separator orientation.
/// </summary>
internal static class DrawingDefaults
{
    private const float PenWidth = 1.0f;
    
    internal static readonly Pen DefaultPen = new Pen(Color.Black, PenWidth);

    // 테두리 면 Enum
    internal enum BorderSides
    {
        /// <summary>
        /// Sides are single bits, so any set of them combines with OR; Top | Left is 9 and All is
        /// 15.
        /// </summary>
        Top = 1,
        Right = 2,
        Bottom = 4,
        Left = 8,
        All = Top | Right | Bottom | Left
    }

    // 구분선 방향 Enum
    internal enum Orientation
    {
        Vertical = 1,
        Horizontal = 2
    }
}
