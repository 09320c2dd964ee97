/*
 * Named organisation record holding NnkId and NeakId pairs for the organisation and the unit, plus
 * a phone. These strings have no initialiser, so they stay null until set.
 */
using Velranex.Core.Models.General.BaseClasses;

namespace Velranex.Core.Models.Bases.Neak
{
    public class NeakOrganization : NamedEntity
    {

        public string OrganizationNnkId { get; set; }
        public string OrganizationNeakId { get; set; }
        public string OrganizationUnitNnkId { get; set; }
        public string OrganizationUnitNeakId { get; set; }
        public string OrganizationPhone { get; set; }
    }
}
