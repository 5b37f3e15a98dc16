internal static partial class RegexFragments {
    /// <summary>
    /// The lazy quantifier stops at the earliest point where the rest of the pattern can match.
    /// </summary>
    internal const string AnyLazy = ".*?";  // Lazy match Any chars
    /// <summary>
    /// Unlike \s, these match only spaces and tabs, so a match never crosses a line break.
    /// </summary>
    internal const string OptionalBlanks = "[ \\t]*";  // Zero or more horizontal whitespace (space/tab)
    internal const string RequiredBlanks = "[ \\t]+";  // One or more horizontal whitespace (space/tab)
    /// <summary>
    /// Matches ASCII digits only; \d would also match other Unicode digits.
    /// </summary>
}
