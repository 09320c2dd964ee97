using Velranex.Core.Models.User.Profile.EesztElements;
using System.Collections.Generic;

namespace Velranex.Core.Models.User.Profile
{
    /// <summary>
    /// User data linked to the national e-health system. Most strings default to empty rather than
    /// null.
    /// </summary>
    public class EesztProfile
    {
        /// <summary>
        /// User's eesztId, this should not be set by the client, but filled by an other eeszt call from
        /// relevant services.
        /// </summary>
        public string EesztUserId { get; set; } = string.Empty;
        /// <summary>
        /// Eeszt user's full name.
        /// </summary>
        public string EesztFullName { get; set; } = string.Empty;
        /// <summary>
        /// Defaults to an empty string like the other identifiers here.
        /// </summary>
        public string EnkkId { get; set; } = string.Empty;
        /// <summary>
        /// Eeszt User's organitations and organization unit records.
        /// </summary>
        public List<EesztOrganizationAndUnit> OrganizationUnits { get; set; } = new List<EesztOrganizationAndUnit>();
    }
}

namespace Velranex.Core.Models.User.Profile.EesztElements
{
    /// <summary>
    /// One Organization and one Organitation Unit pair.
    /// Organization Unit is an unit of an Organization - for example a department, and there can be 0 unit to
    /// multiple units connectec to one organization
    /// </summary>
    public class EesztOrganizationAndUnit
    {

        /// <summary>
        /// Unlike the unit id, unit NNK id and unit name, which default to null, this and the other
        /// organization fields default to empty strings.
        /// </summary>
        public string Nickname { get; set; } = string.Empty;

        /// <summary>
        /// The eeszt identifier of organizaiton unit is it is in the Organization Management database,
        ///otherwise it is not filled. The back-end is responsible to save if it doesn't already exist.
        /// </summary>
        public string OrganizationUnitEesztId { get; set; }
        /// <summary>
        /// The ID assigned by Eeszt.
        /// </summary>
        public string OrganizationEesztId { get; set; } = string.Empty;
        /// <summary>
        /// The ID assigned by later apps tracking of units which doesn't have HeadOffice id (like NNK).
        /// Like the NnkId of the Organization and Organization Unit.
        /// </summary>
        public string OrganizationNnkId { get; set; } = string.Empty;
        /// <summary>
        /// The name of the organization.
        /// </summary>
        public string OrganizationName { get; set; } = string.Empty;
        /// <summary>
        /// The ID assigned by Eeszt.
        /// - If OrganizationUnit is connected, this is the organization unit id.
        /// - If is not connected, this is the organization id.
        /// </summary>
        public string OrganizationUnitNnkId { get; set; }
        /// <summary>
        /// The name of the organization unit -if organization unit is not set, it is empty.
        /// </summary>
        public string OrganizationUnitName { get; set; }
        /// <summary>
        /// E-mail or phone number to write in pdf documents.
        /// </summary>
        public string PhoneNumber { get; set; } = string.Empty;
        /// <summary>
        /// Postal address to write in pdf documents.
        /// </summary>
        public string Address { get; set; } = string.Empty;
    }
}
