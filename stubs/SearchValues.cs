// Stand-in for System.Buffers.SearchValues<T>, a .NET 8 type that net48 lacks. The project only
// declares fields of this type, so the type alone is here.
namespace System.Buffers;

internal abstract class SearchValues<T> where T : IEquatable<T>
{
}
