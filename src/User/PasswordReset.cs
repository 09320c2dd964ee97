namespace Velranex.Core.Models.User
{
    /// <summary>
    /// Proves the identity of the user who has forgotten their password and modifies the password.
    /// </summary>
    public class PasswordReset
    {
        /// <summary>
        /// Chosen password.
        /// </summary>
        public string NewPassword { get; set; } = string.Empty;
        /// <summary>
        /// Repeat og the chosen password.
        /// </summary>
        public string NewPasswordAgain { get; set; } = string.Empty;
    }
}
