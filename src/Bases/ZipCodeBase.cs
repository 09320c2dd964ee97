/*
 * Postal code entry linking a ZipCode string and a localized settlement name to an optional
 * CountyId and a DataSource, using EntityBase equality.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.Bases
{
    public class ZipCodeBase : EntityBase
    {
        public int? CountyId { get; set; }
        public LocalizedString SettlementName { get; set; }
        public string ZipCode { get; set; } = string.Empty;
        public DataSource SourceName { get; set; }
    }
}
