namespace Velranex.Core.Models.Language
{
    /// <summary>
    /// General labels shared by the core screens.
    /// </summary>
    public class General
    {
    }
}
