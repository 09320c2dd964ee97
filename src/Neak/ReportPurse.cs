/*
 * Describes one purse by name and code, with counts of wrong and replaceable reports and the
 * report types it contains.
 */
using System.Collections.Generic;
using Velranex.Core.Shared.Neak;

namespace Velranex.Core.Models.Neak
{
    public class ReportPurse
    {
        public string PurseName { get; set; }
        public string PurseCode { get; set; }
        public int WrongReportCount { get; set; }
        public int ReplaceableReportCount { get; set; }
        public IEnumerable<PurseReportType> PurseReportTypes { get; set; }
    }
}
