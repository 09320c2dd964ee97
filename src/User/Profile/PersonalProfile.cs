/*
 * Personal profile record and its EmergencyContact element. Name and PersonalContact start filled,
 * with an empty string and a new PersonalContact, so both are non-null on a fresh instance; every
 * other reference and nullable field starts null.
 */
using Velranex.Core.Models.General;
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Models.User.Profile.PersonalProfileElements;
using Velranex.Core.Shared.General;
using Velranex.Core.Shared.User;
using System;

namespace Velranex.Core.Models.User.Profile
{
    public class PersonalProfile : EntityBase
    {
        /// <summary>
        /// Starts as an empty string, not null, so string methods can be called on a fresh profile.
        /// </summary>
        public string Name { get; set; } = string.Empty;
        public Sex? Sex { get; set; }
        public string MotherName { get; set; }
        public DateTime? Birthday { get; set; }
        public string Birthplace { get; set; }
        public string IdentityCardNumber { get; set; }
        public string SocialSecurityNumber { get; set; }
        public string EuSocialSecurityNumber { get; set; }
        public string PublicHealthcareCardNumber { get; set; }
        /// <summary>
        /// Nullable validity date paired with the card number above; either can be set without the
        /// other.
        /// </summary>
        public DateTime? PublicHealthcareCardValidBy { get; set; }
        public string EuDocumentCode { get; set; }
        public string StudentIdCardNumber { get; set; }
        public DateTime? StudentIdCardValidBy { get; set; }
        /// <summary>
        /// Created eagerly so contact details can be written straight into it without a null check.
        /// </summary>
        public PersonalContact PersonalContact { get; set; } = new PersonalContact();
        public string PartnerSystemIdentifier { get; set; }
        public string Nationality { get; set; }
        public MaritalStatus? MaritalStatus { get; set; }
        public EmergencyContact EmergencyContact { get; set; }
        public string PreferredLanguage { get; set; }
        public int? ProfilePictureId { get; set; }
        public int? FillingRate { get; set; }
        public string Remark { get; set; }
    }
}

namespace Velranex.Core.Models.User.Profile.PersonalProfileElements
{
    /// <summary>
    /// PersonalProfile leaves its reference to this type null by default.
    /// </summary>
    public class EmergencyContact
    {
        public string Name { get; set; }
        public Address Address { get; set; }
        public string Phone { get; set; }
        public string Email { get; set; }
    }

}
