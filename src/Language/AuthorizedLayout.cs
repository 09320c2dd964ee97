namespace Velranex.Core.Models.Language
{
    /// <summary>
    /// Labels of the layout shown to a signed-in user.
    /// </summary>
    public class AuthorizedLayout
    {
    }
}
