namespace Velranex.Core.Shared.User
{
    /// <summary>
    /// Sex of a person.
    /// </summary>
    public enum Sex
    {
    }
}
