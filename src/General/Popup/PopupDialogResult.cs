/*
 * Outcome of a popup dialog; the default (0) is Confirm, not Cancel.
 */
namespace Velranex.Core.Models.General.Popup
{
    public enum PopupDialogResult
    {
        Confirm = 0,
        Cancel = 1,
        Error = 2
    }
}
