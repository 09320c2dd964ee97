using Velranex.Core.Models.General;
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Models.Interfaces;
using Velranex.Core.Shared.General;
using Velranex.Core.Shared.Helpers;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Velranex.Core.Models.User
{    
    /// <summary>
    /// Summary row of a user for lists and searches, flattening fields from the personal,
    /// professional and partner profiles. It can also carry plug-in data.
    /// </summary>
    public class UserBaseData : EntityBase, IPluginableModel
    {
        #region Queries

        /// <summary>
        /// User identifiers.
        /// </summary>
        public static readonly string USERIDS_QUERY = "UserIds";
        /// <summary>
        /// User's username.
        /// </summary>
        public static readonly string USERNAME_QUERY = "Username";
        /// <summary>
        /// User's real name.
        /// </summary>
        public static readonly string PERSON_NAME_QUERY = "PersonName";
        /// <summary>
        /// User's partner system identifier.
        /// </summary>
        public static readonly string PARTNER_SYSTEM_ID_QUERY = "PartnerSystemId";
        /// <summary>
        /// User's social security number.
        /// </summary>
        public static readonly string SSN_QUERY = "SocialSecurityNumber";
        /// <summary>
        /// User's email address.
        /// </summary>
        public static readonly string EMAIL_QUERY = "Email";
        /// <summary>
        /// User's phone number.
        /// </summary>
        public static readonly string PHONE_QUERY = "Phone";
        /// <summary>
        /// User tag identifiers.
        /// </summary>
        public static readonly string USER_TAG_IDS_QUERY = "UserTagIds";
        /// <summary>
        /// Include requesting user in the results.
        /// </summary>
        public static readonly string INCLUDE_MYSELF_QUERY = "IncludeMyself";
        /// <summary>
        /// Identifiers of relationships has to have with the result users.
        /// </summary>
        public static readonly string HAS_RELATIONSHIP_ID_QUERY = "HasRelationshipId";
        /// <summary>
        /// Identifiers of relationships should not have with the result users.
        /// </summary>
        public static readonly string NO_RELATIONSHIP_ID_QUERY = "DoesNotHaveRelationshipId";
        /// <summary>
        /// Identifiers of relationships has to have with the result users and the requesting user.
        /// </summary>
        public static readonly string HAS_RELATIONSHIP_ID_WITH_ME_QUERY = "HasRelationshipIdWithMe";
        /// <summary>
        /// Identifiers of relationships should not have with the result users and the requesting user.
        /// </summary>
        public static readonly string NO_RELATIONSHIP_ID_WITH_ME_QUERY = "DoesNotHaveRelationshipIdWithMe";
        /// <summary>
        /// User's date of birth.
        /// </summary>
        public static readonly string DATE_OF_BIRTH = "Profile.PersonalProfile.Birthday";

        #endregion

        #region Basic data
        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        /// <value>
        /// The user name of the user.
        /// </value>
        public string Username { get; set; }
        /// <summary>
        /// Gets or sets the roles of the user.
        /// </summary>
        /// <value>
        /// The roles.
        /// </value>
        public Dictionary<string, LocalizedString> Roles { get; set; }
        /// <summary>
        /// Gets or sets the name.
        /// </summary>
        /// <value>
        /// The name of the person.
        /// </value>
        public string PersonName { get; set; }
        /// <summary>
        /// Gets or sets the SSN.
        /// </summary>
        /// <value>
        /// The SSN.
        /// </value>
        public string Ssn { get; set; }
        /// <summary>
        /// Gets or sets the contact.
        /// </summary>
        /// <value>
        /// The contact.
        /// </value>
        public PersonalContact Contact { get; set; }
        /// <summary>
        /// Gets or sets the date of birth.
        /// </summary>
        /// <value>
        /// The date of birth.
        /// </value>
        public DateTime? DateOfBirth { get; set; }
        /// <summary>
        /// Gets or sets the partner system identifier.
        /// </summary>
        /// <value>
        /// The partner system identifier.
        /// </value>
        public string PartnerSystemIdentifier { get; set; }
        /// <summary>
        /// Gets or sets the name of the institution.
        /// </summary>
        /// <value>
        /// The name of the institution.
        /// </value>
        public string InstitutionName { get; set; }
        /// <summary>
        /// Gets or sets the ward identifier.
        /// </summary>
        /// <value>
        /// The ward identifier.
        /// </value>
        public int? WardId { get; set; }
        /// <summary>
        /// Gets or sets the name of the ward.
        /// </summary>
        /// <value>
        /// The name of the ward.
        /// </value>
        public string WardName { get; set; }
        /// <summary>
        /// Gets or sets the medical position.
        /// </summary>
        /// <value>
        /// The medical position.
        /// </value>
        public string MedicalPosition { get; set; }
        /// <summary>
        /// Gets or sets the name of the company.
        /// </summary>
        /// <value>
        /// The name of the company.
        /// </value>
        public string CompanyName { get; set; }
        /// <summary>
        /// Gets or sets the name of the department.
        /// </summary>
        /// <value>
        /// The name of the department.
        /// </value>
        public string DepartmentName { get; set; }
        /// <summary>
        /// Gets or sets the partner position.
        /// </summary>
        /// <value>
        /// The partner position.
        /// </value>
        public string PartnerPosition { get; set; }
        /// <summary>
        /// Gets or sets the user tag identifiers.
        /// </summary>
        /// <value>
        /// The user tag identifiers.
        /// </value>
        public List<int> UserTagIds { get; set; }

        /// <summary>
        /// Indicates whether the specified object is equal to the current object.
        /// </summary>
        /// <param name="obj">Another object to compare.</param>
        /// <returns>True if the specified object is equal to the current object.</returns>
        public override bool Equals(object obj)
        {
            // Equal when the other object is a UserBaseData with the same EntryId; null or any
            // other type gives false.
            var entity = obj as UserBaseData;
            return entity != null && entity.EntryId == EntryId;
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // XOR with a constant keeps equal ids on equal hashes, as Equals requires. For
            // example, EntryId 5 gives 5 ^ 13 = 8.
            return EntryId.GetHashCode() ^ 13;
        }
        #endregion

        /// <summary>
        /// One entry per plug-in type; registering the same type again replaces the earlier value.
        /// </summary>
        readonly Dictionary<string, object> pluginData = new Dictionary<string, object>();

        /// <summary>
        /// Returns null when no data was registered for the plug-in type.
        /// </summary>
        public object GetPluginData(string pluginType)
        {
            return pluginData.GetValueOrDefault(pluginType);
        }

        /// <summary>
        /// Returns a new dictionary, so callers cannot add or remove entries in the instance's own
        /// store.
        /// </summary>
        public IReadOnlyDictionary<string, object> GetPluginData()
        {
            return pluginData.ToDictionary(x => x.Key, x => x.Value);
        }

        /// <summary>
        /// Adds the entry, or overwrites it when the key already exists; duplicates never
        /// accumulate.
        /// </summary>
        public void RegisterPluginData(string pluginType, object pluginData)
        {
            this.pluginData.AddOrUpdate(pluginType, pluginData);
        }

        /// <summary>
        /// Maps a property name to its search query key. Only these four properties are searchable,
        /// and any other name returns null, so callers must handle null.
        /// </summary>
        public static string GetQueryParameterForPropertyName(string propertyName)
        {
            switch (propertyName)
            {
                // The cases use nameof, so renaming a property also updates the case label, while
                // the returned key strings stay fixed.
                case nameof(Username):
                    return USERNAME_QUERY;

                case nameof(PersonName):
                    return PERSON_NAME_QUERY;

                case nameof(PartnerSystemIdentifier):
                    return PARTNER_SYSTEM_ID_QUERY;

                case nameof(Ssn):
                    return SSN_QUERY;

                default:
                    return null;
            }
        }
    }
}
