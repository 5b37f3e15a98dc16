/*
 * Holds the curl executable name, a minimum required version and one command composite format.
 */
using System.Text;

internal static class CurlToolConstants
{
    // 최소 요구 버전
    private const string CurlExecutable = "curl.exe";
    private const string MinimumVersion = "8.11.1";
    private static readonly CompositeFormat commandFormat;
}
