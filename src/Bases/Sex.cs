/*
 * Named sex entry tagged with its DataSource. It equals another Sex whenever EntryId matches and
 * is hashed by EntryId.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.Bases
{
    public class Sex : NamedEntity
    {     
        public DataSource SourceName { get; set; }

        public override bool Equals(object? obj)
        {
            if (obj is not Sex sex) return false;
            return sex.EntryId == EntryId;
        }

        public override int GetHashCode()
        {
            return EntryId;
        }
    }
}
