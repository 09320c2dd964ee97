/*
 * Groups the labels for a wizard step, each defaulting to its property name, and creates the
 * nested user-list labels when constructed.
 */
namespace Velranex.Core.Models.Language
{
    public class CommonWizardStepLM
    {
        public string SelectedUserCount { get; set; } = "SelectedUserCount";
        public string SelectedUsers { get; set; } = "SelectedUsers";
        public CommonWizardSelectUserListData SelectUserListData { get; set; } = new CommonWizardSelectUserListData();
    }
}
