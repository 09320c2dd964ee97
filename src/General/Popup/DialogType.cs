/*
 * Five dialog kinds; Information is 0, so it is the default value.
 */
namespace Velranex.Core.Models.General.Popup
{
    public enum DialogType
    {
        Information = 0,
        Warning = 1,
        Error = 2,
        Success = 3,
        Confirmation = 4
    }
}
