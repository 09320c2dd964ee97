using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.User;
using System;
using System.Collections.Generic;

namespace Velranex.Core.Models.User
{
    /// <summary>
    /// A user of the system.
    /// </summary>
    public class User : EntityBase
    {
        /// <summary>
        /// The username of the user.
        /// </summary>
        public string Username { get; set; } = string.Empty;
        /// <summary>
        /// Roles of the user.
        /// </summary>
        public List<string> Roles { get; set; }
        /// <summary>
        /// Flags of the user.
        /// </summary>
        public List<UserFlag> Flags { get; set; }
        /// <summary>
        /// Date of registration.
        /// </summary>
        public DateTimeOffset RegistrationDate { get; set; }

        /// <summary>
        /// Identity is the EntryId alone; Username, Roles and Flags are ignored, so two instances
        /// with the same EntryId but different data compare equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            var entity = obj as User;
            return entity != null && entity.EntryId == EntryId;
        }

        /// <summary>
        /// Must stay consistent with Equals: only EntryId feeds the hash, so equal users always
        /// hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return EntryId;
        }
    }
}
