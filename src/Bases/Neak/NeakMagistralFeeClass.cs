/*
 * Time-bounded named entry with a Code initialised to empty.
 */
using Velranex.Core.Models.General.BaseClasses;

namespace Velranex.Core.Models.Bases.Neak
{
    public class NeakMagistralFeeClass : TimeRangeValidatedEntity
    {
        public string Code { get; set; } = string.Empty;
    }
}
