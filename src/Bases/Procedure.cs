/*
 * Named procedure with a Code defaulting to empty, a CareType and the DataSource it came from.
 * Equals treats any two Procedure objects with the same EntryId as one, and GetHashCode returns
 * that EntryId.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.Base;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.Bases
{
    public class Procedure : NamedEntity
    {
        public string Code { get; set; } = string.Empty;
        public CareType CareType { get; set; }
        public DataSource SourceName { get; set; }

        public override bool Equals(object? obj)
        {
            if (obj is not Procedure procedure) return false;
            return procedure.EntryId == EntryId;
        }

        public override int GetHashCode()
        {
            return EntryId;
        }
    }
}
