/*
 * NamedEntity bounded by a required ValidFrom and a ValidTo that may be null.
 */
using System;

namespace Velranex.Core.Models.General.BaseClasses
{
    public class TimeRangeValidatedEntity : NamedEntity
    {
        public DateTime ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }
    }
}
