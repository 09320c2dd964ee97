namespace Velranex.Core.Shared.User
{
    /// <summary>
    /// Flag set on a user.
    /// </summary>
    public enum UserFlag
    {
    }
}
