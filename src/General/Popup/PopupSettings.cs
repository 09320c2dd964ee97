/*
 * Popup configuration with a title, message, DialogType, the texts of the cancel and confirm
 * buttons, and an optional untyped Item.
 */
using System;

namespace Velranex.Core.Models.General.Popup
{
    public class PopupSettings
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public DialogType Type { get; set; }
        public string CancelButtonText { get; set; }
        public string ConfirmButtonText { get; set; }
        public object? Item { get; set; }
    }
}
