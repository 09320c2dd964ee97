/*
 * Toast message with its ToastType and a ManualClose flag.
 */
namespace Velranex.Core.Models.General.Popup
{
    public class ToastSettings
    {
        public string Message { get; set; }
        public ToastType Type { get; set; }
        public bool ManualClose { get; set; }
    }
}
