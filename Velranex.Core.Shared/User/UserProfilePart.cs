namespace Velranex.Core.Shared.User
{
    /// <summary>
    /// Part of the user profile that a screen shows.
    /// </summary>
    public enum UserProfilePart
    {
    }
}
