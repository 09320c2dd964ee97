/*
 * Health professional profile data: registration number, position, ward by nullable id and by
 * name, institution, Address and AntszCode, all unset by default.
 */
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.User.Profile
{
    public class HealthProfessionalProfile
    {
        public string RegistrationNumber { get; set; }
        public string Position { get; set; }
        public int? WardId { get; set; }
        public string InstitutionName { get; set; }
        public Address Address { get; set; }
        public string WardName { get; set; }
        public string AntszCode { get; set; }
    }

}
