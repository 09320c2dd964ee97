/*
 * Named agent entry with an optional Inn and AtcCode. It equals another MedicineAgent when EntryId
 * matches and is hashed by EntryId.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.Bases
{
    public class MedicineAgent : NamedEntity
    {
        public string? Inn { get; set; }
        public string? AtcCode { get; set; }

        public override bool Equals(object? obj)
        {
            if (obj is not MedicineAgent medicineAgent) return false;
            return medicineAgent.EntryId == EntryId;
        }

        public override int GetHashCode()
        {
            return EntryId;
        }
    }
}
