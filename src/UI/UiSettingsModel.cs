/*
 * Abstract base for module settings; Empty returns a new empty instance on every access.
 */
namespace Velranex.Core.Models.UI
{
    public abstract class UiSettingsModel
    {
        public static UiSettingsModel Empty => new EmptyUiSettingModel();
    }

    public class EmptyUiSettingModel : UiSettingsModel { }
}
