/*
 * Label keys for the Sms, Push and Email channels, each defaulting to its own name.
 */
namespace Velranex.Core.Models.Language
{
    public class NotificationComponent
    {
        public string Sms { get; set; } = "Sms";
        public string Push { get; set; } = "Push";
        public string Email { get; set; } = "Email";
    }
}
