using System;
using Velranex.Core.Models.General.BaseClasses;

namespace Velranex.Core.Models.Authentication
{
    public class LoginToken : EntityBase
    {
        public string Value { get; set; } = string.Empty;
        public DateTimeOffset IssuedAt { get; set; }
        public DateTimeOffset ValidBy { get; set; }
        public TimeSpan MaxValidity { get; set; }

        /// <summary>
        /// Checks if token is not expired at the moment.
        /// </summary>
        /// <returns>True if the token is valid, otherwise false.</returns>
        public bool IsValid()
            => IssuedAt <= DateTimeOffset.Now.AddSeconds(1d) && ValidBy >= DateTimeOffset.Now;
    }
}
