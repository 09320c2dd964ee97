namespace Velranex.Core.Models.User
{
    /// <summary>
    /// Proves the identity of the user who intents to change their password makes it verifiable and changes the password.
    /// </summary>
    public class PasswordChange
    {
        /// <summary>
        /// The username of the user who intents to change their password
        /// </summary>
        public string Username { get; set; } = string.Empty;
        /// <summary>
        /// Current password of the user.
        /// </summary>
        public string OldPassword { get; set; } = string.Empty;
        /// <summary>
        /// Chosen password.
        /// </summary>
        public string NewPassword { get; set; } = string.Empty;
        /// <summary>
        /// Repeat of the chosen password.
        /// </summary>
        public string NewPasswordAgain { get; set; } = string.Empty;
    }

    /// <summary>
    /// Carries only the new password, with no old password and no repeat to compare, unlike
    /// PasswordChange and PasswordReset.
    /// </summary>
    public class ResetPassword
    {
        /// <summary>
        /// Defaults to an empty string so a missing value never arrives as null.
        /// </summary>
        public string NewPassword { get; set; } = string.Empty;
    }
}
