/*
 * Age-band reference entity holding Low and High bounds and an optional DataSource. Equals is
 * replaced so two AgeGroups match by EntryId alone, dropping EntityBase's exact-runtime-type
 * check.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.Bases
{
    public class AgeGroup : NamedEntity
    {
        public int Low { get; set; }
        public int High { get; set; }
        public DataSource? SourceName { get; set; }
        public override bool Equals(object? obj)
        {
            if (obj is not AgeGroup ageGroup) return false;
            return ageGroup.EntryId == EntryId;
        }

        public override int GetHashCode()
        {
            return EntryId;
        }
    }
}
