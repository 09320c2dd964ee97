/*
 * Partner profile data: position, company and department names and an Address, all null until set.
 */
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.User.Profile
{
    public class PartnerProfile
    {
        public string Position { get; set; }
        public string CompanyName { get; set; }
        public string DepartmentName { get; set; }
        public Address Address { get; set; }
    }

}
