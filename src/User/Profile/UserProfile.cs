/*
 * Groups a user's profile sections; only PersonalProfile is created up front, while the medical,
 * professional, partner and Eeszt sections stay null until assigned.
 */
using Velranex.Core.Models.General.BaseClasses;

namespace Velranex.Core.Models.User.Profile
{
    public class UserProfile : EntityBase
    {
        public PersonalProfile PersonalProfile { get; set; } = new PersonalProfile();
        public MedicalProfile MedicalProfile { get; set; }
        public HealthProfessionalProfile HealthProfessionalProfile { get; set; }
        public PartnerProfile PartnerProfile { get; set; }
        public EesztProfile EesztProfile { get; set; }
    }
}
