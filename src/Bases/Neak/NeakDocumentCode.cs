/*
 * Time-bounded named entry holding a Code that defaults to empty.
 */
using Velranex.Core.Models.General.BaseClasses;

namespace Velranex.Core.Models.Bases.Neak
{
    public class NeakDocumentCode : TimeRangeValidatedEntity
    {
        public string Code { get; set; } = string.Empty;
    }
}
