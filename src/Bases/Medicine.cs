/*
 * Time-bounded medicine record holding optional identifiers, package and issue text, its
 * DataSource and a list of MedicineAgent links. Equality and hash rely on EntryId only.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.General;
using System.Collections.Generic;

namespace Velranex.Core.Models.Bases
{
    public class Medicine : TimeRangeValidatedEntity
    {
        public string? OgyeiNumber { get; set; }
        public string? Barcode { get; set; }
        public string? ProductCode { get; set; }
        public string? Package { get; set; }
        public string? IssueCriteria { get; set; }
        public DataSource SourceName { get; set; }
        /// <summary>
        /// Not initialised here, so it is null until assigned, and it plays no part in equality.
        /// </summary>
        public List<MedicineAgent> AgentConnections { get; set; }
        public override bool Equals(object? obj)
        {
            if (obj is not Medicine medicine) return false;
            return medicine.EntryId == EntryId;
        }

        public override int GetHashCode()
        {
            return EntryId;
        }
    }
}
