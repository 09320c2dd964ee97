namespace Velranex.Core.Models.Language
{
    /// <summary>
    /// Labels of popups and toasts.
    /// </summary>
    public class Popups
    {
    }
}
