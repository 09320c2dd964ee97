/*
 * Registration request tied to a user creation package by id, carrying field values, password,
 * roles, tags, relationships to create and an optional project assignment.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.User;
using System.Collections.Generic;

namespace Velranex.Core.Models.User
{
    public class UserRegistration : EntityBase
    {
        public int UserCreationPackageId { get; set; }
        /// <summary>
        /// The required and optional field maps start empty, while the string-keyed
        /// RegistrationFields and the lists start null.
        /// </summary>
        public Dictionary<UserCreationField, object> RequiredRegistrationFields { get; set; } = new Dictionary<UserCreationField, object>();
        public Dictionary<UserCreationField, object> OptionalRegistrationFields { get; set; } = new Dictionary<UserCreationField, object>();
        public Dictionary<string, object> RegistrationFields { get; set; }
        public string Password { get; set; }
        public List<string> Roles { get; set; }
        public List<int> TagIds { get; set; }
        public List<CreateUserRelationship> CreateRelationships { get; set; } 
        public NewUserToProject AddToProject { get; set; }
        /// <summary>
        /// Nullable, so an unset value is distinct from false.
        /// </summary>
        public bool? AskForPassword { get; set; }

        public string PasswordConfirm { get; set; }
    }
}
