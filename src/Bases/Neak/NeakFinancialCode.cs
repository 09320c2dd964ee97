/*
 * Time-bounded named entry whose Code starts empty, never null.
 */
using Velranex.Core.Models.General.BaseClasses;

namespace Velranex.Core.Models.Bases.Neak
{
    public class NeakFinancialCode : TimeRangeValidatedEntity
    {
        public string Code { get; set; } = string.Empty;
    }
}
