/*
 * Extends NamedEntity with a localized Description alongside the inherited Name.
 */
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.General.BaseClasses
{
    public class DescribedEntity : NamedEntity
    {
        public LocalizedString Description { get; set; }
    }
}
