/*
 * Severity levels in increasing order, mapped one-to-one onto Serilog levels.
 */
namespace Veldevo.SageFramework.Logging
{
    public enum LogLevel
    {
        Debug = 0,
        Information = 1,
        Warning = 2,
        Error = 3
    }
}
