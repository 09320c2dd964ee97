namespace Velranex.Core.Models.Language
{
    /// <summary>
    /// Labels of the form builder.
    /// </summary>
    public class FormBuilderLanguageModel
    {
    }
}
