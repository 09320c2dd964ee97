namespace Velranex.Core.Models.Language
{
    /// <summary>
    /// Labels of the filter controls.
    /// </summary>
    public class Filtering
    {
    }
}
