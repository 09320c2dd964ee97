/*
 * Nested settings tree: CoreUiSettingsModel extends UiSettingsModel with one slot per screen area,
 * and the user slot branches into profile, list, relationship and registration settings, each made
 * of operation and display-property lists. No property has an initializer, so any branch or list
 * not assigned stays null and must be checked before reading further down.
 */
using Velranex.Core.Shared.General;
using Velranex.Core.Shared.UI;
using Velranex.Core.Shared.User;
using System.Collections.Generic;

namespace Velranex.Core.Models.UI
{
    public class CoreUiSettingsModel : UiSettingsModel
    {
        public UsersUiSettingsModel Users { get; set; }
        /// <summary>
        /// Base, EesztRssFeed and Impressum share EmptyUiSettingsModel, so these areas carry no
        /// settings of their own here.
        /// </summary>
        public EmptyUiSettingsModel Base { get; set; }
        public EmptyUiSettingsModel EesztRssFeed { get; set; }
        public EmptyUiSettingsModel Impressum { get; set; }
        public LogsUiSettingsModel Logs { get; set; }
    }

    public class UsersUiSettingsModel
    {
        public UserProfileUiSettingsModel OwnProfile { get; set; }
        /// <summary>
        /// Same type as OwnProfile, so own and other users' profiles take identical shapes but hold
        /// separate values.
        /// </summary>
        public UserProfileUiSettingsModel OthersProfile { get; set; }
        public UserListUiSettingsModel UserList { get; set; }
        public UserRelationshipsUiSettingsModel Relationships { get; set; }
        public UserRegistrationUiSettingsModel Registration { get; set; }
    }

    public class UserProfileUiSettingsModel
    {
        public List<UserProfilePart> Parts { get; set; }
        public List<UiOperation> Operations { get; set; }
        public List<UiOperation> EesztOperations { get; set; }
    }

    public class UserListUiSettingsModel
    {
        public List<UiOperation> Operations { get; set; }
        public List<UserDisplayProperty> SearchProperties { get; set; }
        public List<string> DisplayRoles { get; set; }
        public List<UserGridDisplayProperty> Columns { get; set; }
    }

    public class UserRelationshipsUiSettingsModel
    {
        /// <summary>
        /// Pairs a list-settings object with a type-settings object; this class itself sits in the
        /// Relationships slot of UsersUiSettingsModel.
        /// </summary>
        public UserRelationshipListUiSettingsModel Relationships { get; set; }
        public UserRelationshipTypesUiSettingsModel RelationshipTypes { get; set; }
    }

    public class UserRegistrationUiSettingsModel
    {
        public List<UserDisplayProperty> RelationshipUserSelectorProperties { get; set; }
    }

    public class UserRelationshipListUiSettingsModel
    {
        public List<UiOperation> Operations { get; set; }
        public List<UserDisplayProperty> UpperProperties { get; set; }
        public List<UserDisplayProperty> LowerProperties { get; set; }
    }

}
