/*
 * Disease reference entity carrying an ICD code and a DataSource. It is compared by EntryId alone
 * and uses EntryId as its hash.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.Bases
{
    public class Disease : NamedEntity
    {
        public DataSource SourceName { get; set; }
        /// <summary>
        /// Defaults to empty rather than null, so an unset code still reads as a string.
        /// </summary>
        public string IcdCode { get; set; } = string.Empty;

        public override bool Equals(object? obj)
        {
            if (obj is not Disease disease) return false;
            return disease.EntryId == EntryId;
        }

        public override int GetHashCode()
        {
            return EntryId;
        }
    }
}
