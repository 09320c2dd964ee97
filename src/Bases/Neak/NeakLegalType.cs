/*
 * Time-bounded named entry identified by a Code defaulting to empty.
 */
using Velranex.Core.Models.General.BaseClasses;

namespace Velranex.Core.Models.Bases.Neak
{
    public class NeakLegalType : TimeRangeValidatedEntity
    {
        public string Code { get; set; } = string.Empty;
    }
}
