/*
 * Holds the labels for a wizard's user-list columns, each defaulting to its own property name as
 * text.
 */
namespace Velranex.Core.Models.Language
{
    public class CommonWizardSelectUserListData
    {
        public string UserName { get; set; } = "UserName";
        public string UserId { get; set; } = "UserId";
        public string UserMailAddress { get; set; } = "UserMailAddress";
        public string UserBirthOfDate { get; set; } = "UserBirthOfDate";
    }
}
