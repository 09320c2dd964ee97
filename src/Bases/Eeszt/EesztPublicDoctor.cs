/*
 * Doctor record on EntityBase with optional StampNumber, Title, Name, EgTitle and EgName strings.
 */
using Velranex.Core.Models.General.BaseClasses;

namespace Velranex.Core.Models.Bases.Eeszt;

public class EesztPublicDoctor : EntityBase
{
    public string? StampNumber { get; set; }
    public string? Title { get; set; }
    public string? Name { get; set; }
    public string? EgTitle { get; set; }
    public string? EgName { get; set; }
}
