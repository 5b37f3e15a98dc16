using System.Buffers;
using System.CodeDom.Compiler;


[GeneratedCode("System.Text.RegularExpressions.Generator", "10.0.13.7005")]
internal static class SearchValueCache {
    
    internal static readonly TimeSpan Timeout = System.Threading.Timeout.InfiniteTimeSpan;
    
    internal static readonly bool IsEnabledFlag = true;
    
    internal static readonly SearchValues<char> CharSetA;
    
    internal static readonly SearchValues<char> CharSetB;
    
    internal static readonly SearchValues<string> StringSet;
}
