namespace Velranex.Core.Shared.User
{
    /// <summary>
    /// Field of user data filled in at registration.
    /// </summary>
    public enum UserCreationField
    {
    }
}
