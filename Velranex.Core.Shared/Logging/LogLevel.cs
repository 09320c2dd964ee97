namespace Velranex.Core.Shared.Logging
{
    /// <summary>
    /// Severity of a log entry.
    /// </summary>
    public enum LogLevel
    {
    }
}
