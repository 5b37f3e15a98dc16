/*
 * Names the curl executable and version, plus its command format.
 */
using System.Text;

internal static class CurlTool
{
    private const string ExecutableName = "curl.exe";

    private const string Version = "8.11.1";

    private static readonly CompositeFormat CommandFormat;
}
