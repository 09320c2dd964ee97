using Velranex.Core.Models.User;
using Velranex.Core.Shared.UI;
using Velranex.Core.Shared.User;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velranex.Core.Models.UserCreationPackage
{
    /// <summary>
    /// Describes the User Creation packages used by ToolKit to create Users
    /// </summary>
    public class UserCreationPackage : TaggedPackageBase
    {
        /// <summary>
        /// Gets or sets the valid from.
        /// </summary>
        /// <value>
        /// The valid from.
        /// </value>
        public DateTime ValidFrom { get; set; }
        /// <summary>
        /// Gets or sets the valid to.
        /// </summary>
        /// <value>
        /// The valid to.
        /// </value>
        public DateTime ValidTo { get; set; }
        /// <summary>
        /// Gets or sets the registration maximum limit.
        /// </summary>
        /// <value>
        /// The registration maximum limit.
        /// </value>
        public int RegistrationMaxLimit { get; set; }
        /// <summary>
        /// Gets or sets the registration count.
        /// </summary>
        /// <value>
        /// The registration count.
        /// </value>
        public int RegistrationCount { get; set; }
        /// <summary>
        /// Gets or sets the type of the scope.
        /// </summary>
        /// <value>
        /// The type of the scope.
        /// </value>
        public UIScopeType Scope { get; set; }
        /// <summary>
        /// Gets or sets the scope identifier.
        /// </summary>
        /// <value>
        /// The scope identifier.
        /// </value>
        public object ScopeIdentifier { get; set; }

        /// <summary>
        /// Flags given to users created from this package. The list starts empty rather than null.
        /// </summary>
        public List<UserFlag> Flags { get; set; } = new List<UserFlag>();


        /// <summary>
        /// Gets or sets the roles to assigned to user after registration.
        /// </summary>
        /// <value>
        /// The roles.
        /// </value>
        public List<string> Roles { get; set; }

        /// <summary>
        /// Gets or sets the available roles.
        /// </summary>
        /// <value>
        /// The available roles.
        /// </value>
        public List<string> AvailableRoles { get; set; }
        /// <summary>
        /// Gets or sets the ask for password. 
        /// </summary>
        /// <value>
        /// The ask for password.
        /// </value>
        public bool? AskForPassword { get; set; }
        /// <summary>
        /// Gets or sets the mandatory fields for registration.
        /// </summary>
        /// <value>
        /// The mandatory fields.
        /// </value>
        public List<string> RequiredCreationFields { get; set; }
        /// <summary>
        /// Gets or sets the optional fields for registration.
        /// </summary>
        /// <value>
        /// The optional fields.
        /// </value>
        public List<string> OptionalCreationFields { get; set; }
        /// <summary>
        /// Gets or sets the name of the username source field.
        /// </summary>
        /// <value>
        /// The name of the username source field.
        /// </value>
        public string UsernameSourceField { get; set; }

        /// <summary>
        /// Relationships to create for each registered user. The list starts empty, so a package
        /// without relationships needs no null check.
        /// </summary>
        public List<UserCreationRelationshipPackage> Relationships { get; set; } = new List<UserCreationRelationshipPackage>();

        // new project

        /// <summary>
        /// Gets or sets the project identifier.
        /// </summary>
        /// <value>
        /// The project identifier.
        /// </value>
        public int? ProjectId { get; set; }
        /// <summary>
        /// Gets or sets the available project roles.
        /// </summary>
        /// <value>
        /// The available project roles.
        /// </value>
        public List<string> AvailableProjectRoles { get; set; }
        /// <summary>
        /// Gets or sets the available superior ids. 
        /// </summary>
        /// <value>
        /// The available superior ids. Null: it is not visible and defined by the server!
        /// </value>
        public List<int> AvailableSuperiorIds { get; set; }
        /// <summary>
        /// Gets or sets the project parameters.
        /// </summary>
        /// <value>
        /// The parameters.
        /// </value>
        public Dictionary<ParticipantParameter, object> ProjectParameters { get; set; }
    }

    /// <summary>
    /// A relationship type that registration through a package sets up. RegisteredUserIsLower
    /// defaults to true, which places the new user on the subordinate side.
    /// </summary>
    public class UserCreationRelationshipPackage : TaggedPackageBase
    {
        public int TypeId { get; set; }
        public bool RegisteredUserIsLower { get; set; } = true;
        /// <summary>
        /// MinCount and MaxCount are nullable and stay null unless set.
        /// </summary>
        public int? MinCount { get; set; }
        public int? MaxCount { get; set; }
    }
}
