/*
 * Describes one report type within a purse by display name, code and enum value.
 */
using Velranex.Core.Shared.Neak;

namespace Velranex.Core.Models.Neak
{
    public class PurseReportType
    {
        public string ReportTypeName { get; set; }
        public string ReportTypeCode { get; set; }
        public ReportType ReportType { get; set; }
    }
}
