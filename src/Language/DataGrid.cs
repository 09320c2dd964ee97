namespace Velranex.Core.Models.Language
{
    /// <summary>
    /// Labels of the data grid.
    /// </summary>
    public class DataGrid
    {
    }
}
