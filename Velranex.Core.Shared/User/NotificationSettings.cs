namespace Velranex.Core.Shared.User
{
    /// <summary>
    /// A user's choice of notification channels.
    /// </summary>
    public class NotificationSettings
    {
    }
}
