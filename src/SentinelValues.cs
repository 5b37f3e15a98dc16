/// <summary>
/// Named integer constants: four zeros and two minus-ones, each under its own name.
/// </summary>
internal static class SentinelValues {
    internal const int ZeroA = 0;
    internal const int ZeroB = 0;
    internal const int ZeroC = 0;
    internal const int MinusOneA = -1;
    
    internal const int MinusOneB = -1;
    
    internal const int ZeroD = 0;
}
