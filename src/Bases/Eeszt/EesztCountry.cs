/*
 * Named country entry keyed by a non-null Code, with optional Alpha2, Alpha3 and citizenship name.
 * Equality comes from EntityBase: same type and same EntryId.
 */
using Velranex.Core.Models.General.BaseClasses;
using Velranex.Core.Shared.General;

namespace Velranex.Core.Models.Bases.Eeszt
{
    public class EesztCountry : NamedEntity
    {
        public string Code { get; set; } = string.Empty;        
        public string? Alpha2 { get; set; }
        public string? Alpha3 { get; set; }
        public string? CitizenshipName { get; set; }
    }
}
