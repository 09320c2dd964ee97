namespace Velranex.Core.Models.Language
{
    /// <summary>
    /// Messages shown by the error handler.
    /// </summary>
    public class ErrorHandlerMessages
    {
    }
}
