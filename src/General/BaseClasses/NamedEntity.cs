/*
 * Adds a localized Name to EntityBase, keeping its type-and-EntryId equality.
 */
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.General.BaseClasses
{
    public class NamedEntity : EntityBase
    {       
        public LocalizedString Name { get; set; }
    }
}
