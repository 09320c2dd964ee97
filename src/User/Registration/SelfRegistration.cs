using Velranex.Core.Shared.User;
using System.Collections.Generic;

namespace Velranex.Core.Models.User.Registration
{
    /// <summary>
    /// User self-registration
    /// </summary>
    public class SelfRegistration
    {
        /// <summary>
        /// Code which is used for finding User Creation Package
        /// </summary>
        public string RegistrationCode { get; set; } = string.Empty;
        /// <summary>
        /// List of the mandatory user data fields prepared for registration
        /// </summary>
        public Dictionary<UserCreationField, object> RequiredRegistrationFields { get; set; } = new Dictionary<UserCreationField, object>();
        /// <summary>
        /// List of the non-mandatory user data fields prepared for registration
        /// </summary>
        public Dictionary<UserCreationField, object> OptionalRegistrationFields { get; set; } = new Dictionary<UserCreationField, object>();
        /// <summary>
        /// The password selected by the registering user. Please note that if the user is created from an external system, you need to compose a password that
        /// is at least 8 chars long and contains at least one lowercase character, one uppercase character, a number and a special character
        /// </summary>
        public string Password { get; set; } = string.Empty;
        /// <summary>
        /// The password again. Please note that if the user is created from an external system, you need to compose a password that
        /// is at least 8 chars long and contains at least one lowercase character, one uppercase character, a number and a special character
        /// </summary>
        public string PasswordConfirm { get; set; } = string.Empty;
    }
}
