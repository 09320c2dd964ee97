/*
 * Four toast kinds; the numbering differs from DialogType, where Warning is 1.
 */
namespace Velranex.Core.Models.General.Popup
{
    public enum ToastType
    {
        Information = 0,
        Success = 1,
        Warning = 2,
        Error = 3
    }
}
