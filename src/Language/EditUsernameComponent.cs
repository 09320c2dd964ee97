/*
 * Label keys for the username edit flow. Each string defaults to the property's own name until
 * another value is assigned.
 */
namespace Velranex.Core.Models.Language
{
    public class EditUsernameComponent
    {
        public string EditUsername { get; set; } = "EditUsername";
        public string EditUsernameConfirm { get; set; } = "EditUsernameConfirm";
        public string OldUserName { get; set; } = "OldUserName";
        public string NewUserName { get; set; } = "NewUserName";
        public string SuccessSaveToast { get; set; } = "SuccessSaveToast";
    }
}
