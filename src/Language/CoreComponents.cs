namespace Velranex.Core.Models.Language
{
    /// <summary>
    /// Label sets of the core components; each is created eagerly so it is never null.
    /// </summary>
    public class CoreComponents
    {
        public EditUsernameComponent EditUsername { get; set; } = new EditUsernameComponent();
        public NotificationComponent Notification { get; set; } = new NotificationComponent();
    }
}
