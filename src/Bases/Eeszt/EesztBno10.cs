/*
 * Named code-list entity with a required Code and an optional sign, age limits and sex code. It
 * keeps EntityBase equality, so a match needs both the same runtime type and the same EntryId.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.Bases.Eeszt
{
    public class EesztBno10 : NamedEntity
    {
        public string Code { get; set; } = string.Empty;
        public string? Sign { get; set; }
        public int? MaximumAge { get; set; }
        public int? MinimumAge { get; set; }
        public string? SexCode { get; set; }        
    }
}
