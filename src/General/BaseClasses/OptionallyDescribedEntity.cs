/*
 * Same shape as DescribedEntity: a NamedEntity plus a localized Description.
 */
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.General.BaseClasses
{
    public class OptionallyDescribedEntity : NamedEntity
    {
        public LocalizedString Description { get; set; }
    }

}
