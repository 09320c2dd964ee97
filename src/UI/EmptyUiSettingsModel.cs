/*
 * A settings class with no members, derived directly from object.
 */
namespace Velranex.Core.Models.UI
{
    public class EmptyUiSettingsModel
    {
    }
}
