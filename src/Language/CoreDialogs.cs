namespace Velranex.Core.Models.Language
{
    /// <summary>
    /// Labels of the core dialogs.
    /// </summary>
    public class CoreDialogs
    {
    }
}
