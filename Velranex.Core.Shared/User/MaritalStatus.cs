namespace Velranex.Core.Shared.User
{
    /// <summary>
    /// Marital status of a person.
    /// </summary>
    public enum MaritalStatus
    {
    }
}
