/*
 * County reference entity tagged with the DataSource it was loaded from. Any two County objects
 * with the same EntryId compare equal, and EntryId itself is the hash.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.Bases
{
    public class County : NamedEntity
    {
        public DataSource SourceName { get; set; }

        public override bool Equals(object? obj)
        {
            if (obj is not County county) return false;
            return county.EntryId == EntryId;
        }

        public override int GetHashCode()
        {
            return EntryId;
        }
    }
}
