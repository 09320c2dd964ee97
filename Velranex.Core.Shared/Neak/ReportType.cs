namespace Velranex.Core.Shared.Neak
{
    /// <summary>
    /// Type of a NEAK report.
    /// </summary>
    public enum ReportType
    {
    }
}
