namespace Velranex.Core.Shared.General
{
    /// <summary>
    /// Display size of a chart.
    /// </summary>
    public enum ChartSize
    {
    }
}
