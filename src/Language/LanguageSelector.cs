namespace Velranex.Core.Models.Language
{
    /// <summary>
    /// Labels of the language selector.
    /// </summary>
    public class LanguageSelector
    {
    }
}
