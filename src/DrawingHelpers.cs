/*
 * Provides a shared one-pixel pen in the system dark control colour, plus enums for orientation
 * and box edges, where Edges.All is 1|2|4|8 = 15.
 */
#nullable enable

internal static class DrawingHelpers {
	private const float LineWidth = 1f;
	internal static readonly Pen DividerPen = new(SystemColors.ControlDark, LineWidth);

	internal enum Orientation {
		Vertical = 1,
		Horizontal = 2,
	}

	internal enum Edges {
		Top = 1,
		Right = 2,
		Bottom = 4,
		Left = 8,
		All = Top | Right | Bottom | Left
	}
}
