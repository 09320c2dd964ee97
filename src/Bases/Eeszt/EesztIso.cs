/*
 * Named entry keyed by Code, with optional Side, Ffno, EkMax, EkMin and AnnouncementId, all kept
 * as strings. It has no equality override, so EntityBase's type-plus-EntryId rule applies.
 */
using Velranex.Core.Models.General.BaseClasses;

namespace Velranex.Core.Models.Bases.Eeszt
{
    public class EesztIso : NamedEntity
    {
        public string Code { get; set; } = string.Empty;        
        public string? Side { get; set; }
        public string? Ffno { get; set; }            
        public string? EkMax { get; set; }
        public string? EkMin { get; set; }
        public string? AnnouncementId { get; set; }
    }
}
