// Stand-in for System.Text.CompositeFormat, a .NET 8 type that net48 lacks: it keeps the parsed
// format string for string.Format. Only the members the project calls are here.
namespace System.Text;

internal sealed class CompositeFormat
{
    private CompositeFormat(string format) => Format = format;

    internal string Format { get; }

    internal static CompositeFormat Parse(string format) => new(format ?? throw new ArgumentNullException(nameof(format)));
}
