/*
 * Named organisation entry whose licence id, unit and organisation NnkId values and full address
 * are all optional strings.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.Bases.Eeszt
{
    public class EesztLicensedHealthCareOrganisation : NamedEntity
    {
        public string? OrganisationLicenseId { get; set; }
        public string? OrganizationUnitNnkId { get; set; }
        public string? OrganizationNnkId { get; set; }
        public string? OrganizationFullAddress { get; set; }
    }
}
