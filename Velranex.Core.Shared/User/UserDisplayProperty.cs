namespace Velranex.Core.Shared.User
{
    /// <summary>
    /// User property that a screen shows or searches by.
    /// </summary>
    public enum UserDisplayProperty
    {
    }
}
