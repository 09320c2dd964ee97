using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.User;
using System.Collections.Generic;

namespace Velranex.Core.Models.User
{
    /// <summary>
    /// Data structure for new user's data.
    /// </summary>
    public class CreateUser : EntityBase
    {
        /// <summary>
        /// Username of user.
        /// </summary>
        public string Username { get; set; }

        /// <summary>
        /// List of user's roles.
        /// </summary>
        public List<string> Roles { get; set; }

        /// <summary>
        /// Name of user.
        /// </summary>
        public string PersonName { get; set; }

        /// <summary>
        /// Email address of user.
        /// </summary>
        public string EmailAddress { get; set; }

        /// <summary>
        /// Social security number of user.
        /// </summary>
        public string SocialSecurityNumber { get; set; }

        /// <summary>
        /// Password of user.
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// Contains data required for creating a doctor-patient relationship after user creation.
        /// </summary>
        public UserDoctorPatientRelationship CreateDoctorPatientRelationship { get; set; }

        /// <summary>
        /// Flags of user.
        /// </summary>
        public IEnumerable<UserFlag> Flags { get; set; } = new List<UserFlag>();

        /// <summary>
        /// List of user's tag identifiers.
        /// </summary>
        public List<int> AddUserTags { get; set; } = new List<int>();

        /// <summary>
        /// Add user to a project with the given parameters.
        /// </summary>
        public NewUserToProject AddToProject { get; set; }
    }

    /// <summary>
    /// Doctor-patient link requested at user creation; CreateUser carries it, and it is created
    /// only after the user itself exists.
    /// </summary>
    public class UserDoctorPatientRelationship : EntityBase
    {
        /// <summary>
        /// Identifier of doctor user.
        /// </summary>
        public int DoctorId { get; set; }

        /// <summary>
        /// Types of the given doctor–patient relationship.
        /// </summary>
        public IEnumerable<PatientDoctorRelationshipType> Types { get; set; }

        /// <summary>
        /// Tags of the doctor–patient relationship.
        /// </summary>
        public IEnumerable<int> TagIds { get; set; }

        /// <summary>
        /// Doctor's remark.
        /// </summary>
        public string DoctorsRemark { get; set; }
    }

    /// <summary>
    /// Relationship requested at creation or registration. UpperId and LowerId are nullable, so one
    /// side may be left empty, unlike UserRelationship where both are required ints.
    /// </summary>
    public class CreateUserRelationship
    {
        /// <summary>
        /// Relationship's superior user.
        /// </summary>
        public int? UpperId { get; set; }

        /// <summary>
        /// Relationship's subordinate user.
        /// </summary>
        public int? LowerId { get; set; }

        /// <summary>
        /// Type of relationship.
        /// </summary>
        public int TypeId { get; set; }

        /// <summary>
        /// Tags of relationship.
        /// </summary>
        public List<int> TagIds { get; set; } = new List<int>();
    }

    /// <summary>
    /// Project membership to set up for a newly created user.
    /// </summary>
    public class NewUserToProject : EntityBase
    {
        /// <summary>
        /// Id of the project.
        /// </summary>
        public int ProjectId { get; set; }

        /// <summary>
        /// Role ot the project.
        /// </summary>
        public string RoleName { get; set; }

        /// <summary>
        /// Identifiers of superior users.
        /// </summary>
        public IEnumerable<int> SuperiorIds { get; set; }

        /// <summary>
        /// Identifiers of tags project.
        /// </summary>
        public IEnumerable<int> TagIds { get; set; }

        /// <summary>
        /// Parameters of the participant.
        /// </summary>
        public Dictionary<ParticipantParameter, object> Parameters { get; set; }

        /// <summary>
        /// Remark of the participant.
        /// </summary>
        public string Remark { get; set; }
    }
}
