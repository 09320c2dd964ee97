namespace Velranex.Core.Models.Language
{
    /// <summary>
    /// Labels of the core menu.
    /// </summary>
    public class CoreMenu
    {
    }
}
